/*
 * Adds to SGuildCore two long values, a master string, a short member count and a creation time.
 */
using System;

public class SGuildDb : SGuildCore
{
    public long GUID;
    public long MasterUID;
    public string MasterID;
    public short MemberCnt;
    public DateTime CreateTime = DateTime.MinValue;

    public SGuildDb() { }
}
