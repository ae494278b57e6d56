/*
 * Carries title and body text, one item code with its count, and a time.
 */
using System;

public class SMailDb
{
    public string Title;
    public string Body;
    public int ItemCode;
    public int ItemCnt;
    public DateTime Time = DateTime.MinValue;
    public SMailDb() { }
}
