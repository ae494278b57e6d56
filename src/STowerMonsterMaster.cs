/// <summary>
/// A floor's monsters of the tower, as the server resets them.
/// </summary>
public class STowerMonsterMaster
{
}
