/*
 * Keeps two plunder counters starting at zero and two times set to DateTime.MinValue until
 * assigned.
 */
using System;

public class SForgeInfo
{
    public int PlunderCount = 0;
    public int PlunderInfoCount = 0;
    public DateTime PlunderLastStartTime = DateTime.MinValue;
    public DateTime PlunderInfoTime = DateTime.MinValue;
    public SForgeInfo() { }
}
