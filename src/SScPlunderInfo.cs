/*
 * Gathers plunder counters, two times and five lists of characters, items, skills, deleted items
 * and rewards, each created empty.
 */
using System;
using System.Collections.Generic;

public class SScPlunderInfo
{
    public int PlunderInfoCount;
    public int Num;
    public DateTime PlunderInfoTime = DateTime.MinValue;
    /// <summary>
    /// Left uninitialized, so it holds default(DateTime), which equals DateTime.MinValue.
    /// </summary>
    public DateTime StartTime;

    public List<STowerCharCore> Chars = new List<STowerCharCore>();
    public List<STowerItemDb> Items = new List<STowerItemDb>();
    public List<STowerSkillDb> Skills = new List<STowerSkillDb>();
    public List<SItemIndexCnt> DeleteItems = new List<SItemIndexCnt>();
    public List<SAddedItemDb> RewardItems = new List<SAddedItemDb>();
    public SScPlunderInfo() { }
}
