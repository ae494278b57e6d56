/// <summary>
/// One number of a unit: its basic value and what is added to it.
/// </summary>
public class UnitStat
{
	public float Basic { get; private set; }
	public float Added { get; set; }

	public float Value
	{
		get { return Basic + Added; }
	}

	public void SetBasic(float p_value)
	{
		Basic = p_value;
	}
}
