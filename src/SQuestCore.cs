using System;

public class SAttendanceInfo
{
    public int AttendanceCnt;
    /// <summary>
    /// MinValue means no attendance yet, so the first check-in always counts as new.
    /// </summary>
    public DateTime LastTime = DateTime.MinValue;
    public SAttendanceInfo() { }
}

// 영구퀘스트를 완료할 때마다, 하나의 코드도 완료됨으로 표시되어야 한다. 그 상세 데이터
public class SQuestCore
{
    public int Code;
    /// <summary>
    /// MinValue marks a quest not yet started.
    /// </summary>
    public DateTime StartTime = DateTime.MinValue;
    public bool GotReward;
    public SQuestCore() { }
}
