/*
 * Groups a start time with lists of deleted items, tower items and tower skills, each starting
 * empty.
 */
using System;
using System.Collections.Generic;

public class SScForgeStart
{
    public DateTime StartTime;
    public List<SItemIndexCnt> DeletedItems = new List<SItemIndexCnt>();
    public List<STowerItemDb> Items = new List<STowerItemDb>();
    public List<STowerSkillDb> Skills = new List<STowerSkillDb>();

    public SScForgeStart() { }
}
