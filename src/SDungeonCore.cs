using System;

public class SDungeonCore
{
    public int StarCnt;// 별 갯수
    public int PlayCnt;// 하루 플레이 횟수

    /// <summary>
    /// MinValue means never played, so the daily count resets on first play.
    /// </summary>
    public DateTime LastPlayTime = DateTime.MinValue;
    public SDungeonCore() { }
}
