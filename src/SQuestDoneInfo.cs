/// <summary>
/// What the client tells the server of a quest condition: the quest, which condition of it (its
/// element number) and how far it is done.
/// </summary>
public class SQuestDoneInfo
{
	public int QuestCode;
	public sbyte ElementNum;
	public int DoneCnt;

	public SQuestDoneInfo() { }
}
