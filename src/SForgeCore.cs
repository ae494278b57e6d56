/*
 * Records a forge type, a number and a start time defaulting to DateTime.MinValue.
 */
using System;

public class SForgeCore
{
    public EForgeType Type;
    public int Num;
    public DateTime StartTime = DateTime.MinValue;

    public SForgeCore() { }
}
