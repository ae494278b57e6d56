/*
 * Carries a number, a last refresh count and time, and SoldOutItems as a list of integers.
 */
using System;
using System.Collections.Generic;

public class SScShopRequest
{
    public int Num;
    public int LastRefreshCnt;
    public DateTime LastRefreshTime = DateTime.MinValue;
    public List<int> SoldOutItems = new List<int>();
    public SScShopRequest() { }
}
