/*
 * Holds tower item and tower skill lists, both starting empty and non-null.
 */
using System.Collections.Generic;

public class SScTowerMercenaryInfo
{
    public List<STowerItemDb> Items = new List<STowerItemDb>();
    public List<STowerSkillDb> Skills = new List<STowerSkillDb>();
    public SScTowerMercenaryInfo() { }
}
