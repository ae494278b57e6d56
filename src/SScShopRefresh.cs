/*
 * Carries a number, a last refresh count and time, and a list of remaining item entries.
 */
using System;
using System.Collections.Generic;

public class SScShopRefresh
{
    public int Num;
    public int LastRefreshCnt;
    public DateTime LastRefreshTime = DateTime.MinValue;
    public List<SItemIndexCnt> LeftItems = new List<SItemIndexCnt>();
    public SScShopRefresh() { }
}
