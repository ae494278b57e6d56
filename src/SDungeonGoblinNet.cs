/*
 * Pairs an integer code with a last play time, initially DateTime.MinValue.
 */
using System;
public class SDungeonGoblinNet
{
    public int Code;
    public DateTime LastPlayTime = DateTime.MinValue;
    public SDungeonGoblinNet() { }
}
