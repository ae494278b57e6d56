/*
 * Records a forge type and counter, an sbyte number, a victory flag and a time.
 */
using System;

public class SPlunder
{
    public EForgeType ForgeType;
    public long ForgeCounter;
    public sbyte PlunderNum;
    public bool Victory;
    public DateTime Time = DateTime.MinValue;

    public SPlunder() { }
}
