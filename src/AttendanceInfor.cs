/// <summary>
/// One day of the month's attendance: its order in the month and the reward it gives.
/// </summary>
public class AttendanceInfor
{
	public int Day;
	public int ItemIdx;
	public int ItemValue;
}
