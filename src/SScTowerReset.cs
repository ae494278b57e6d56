/*
 * Pairs a reset time with a list of STowerMonsterMaster entries that starts empty.
 */
using System;
using System.Collections.Generic;

public class SScTowerReset
{
    public DateTime ResetTime = DateTime.MinValue;
    public List<STowerMonsterMaster> TowerInfo = new List<STowerMonsterMaster>();
    public SScTowerReset() { }
}
