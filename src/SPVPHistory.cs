/*
 * Records one PVP entry with its type, win flag and time, plus opponent and rank-change details.
 */
using System;

public class SPVPHistory
{
    public EPVPHistoryType Type;
    public bool IsVictory;
    public DateTime Time = DateTime.MinValue;
    public long OppUID;
    public string NickName;
    public int Exp;
    public int CharCode;
    public int ChangedRank;
    public SPVPHistory() {}
}
