using UnityEngine;

/// <summary>
/// The numbers of a character unit: its id and table row, level and star, its stats and the hit
/// points it has left.
/// </summary>
public class CharStatus
{
	public GameUnit Owner { get; private set; }
	public string ID { get; private set; }
	public int TableIndex { get; private set; }
	public int Level { get; set; }
	public int Star { get; set; }
	public GameUnitStatPackage Stats { get; set; }
	public float CurHp { get; set; }

	public CharStatus()
	{
		Stats = new GameUnitStatPackage();
	}

	public virtual void InitStatus(GameUnit unit)
	{
		Owner = unit;
	}

	public void SetID(string p_id)
	{
		ID = p_id;
	}

	public void SetTable(int p_index)
	{
		TableIndex = p_index;
	}

	/// <summary>1 when full; a unit with no hit points at all counts as full.</summary>
	public float GetHpRatio()
	{
		float max = Stats.Hp.Value;
		return max <= 0f ? 1f : CurHp / max;
	}

	/// <summary>How long a combo lasts after its last hit.</summary>
	public const float ComboKeepTime = 2f;

	private int m_iCombo;
	private float m_fLastHitTime = float.MinValue;

	/// <summary>The side the unit fights on: 1 the player's heroes, 2 their enemies.</summary>
	public int TeamID
	{
		get
		{
			CharUnit unit = Owner as CharUnit;
			return unit != null && unit.UnitType == GameUnitType.Player ? 1 : 2;
		}
	}

	/// <summary>The hits the unit landed in a row (none once ComboKeepTime passed without one).</summary>
	public int ComboCount
	{
		get { return Time.time - m_fLastHitTime <= ComboKeepTime ? m_iCombo : 0; }
	}

	public void AddCombo()
	{
		m_iCombo = ComboCount + 1;
		m_fLastHitTime = Time.time;
	}
}
