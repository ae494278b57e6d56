/*
 * Holds a play count and a last play time that starts at DateTime.MinValue.
 */
using System;

public class SDayOfWeekDungeonDb
{
    public int PlayCount;
    public DateTime LastPlayTime = DateTime.MinValue;
    public SDayOfWeekDungeonDb() { }
}
