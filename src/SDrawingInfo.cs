/*
 * Holds a free-use count and a last time, initially DateTime.MinValue.
 */
using System;

public class SDrawingInfo
{
    public int FreeUsedCnt;
    public DateTime LastTime = DateTime.MinValue;
    public SDrawingInfo() { }
}
