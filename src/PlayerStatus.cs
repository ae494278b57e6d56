using System.Collections.Generic;

/// <summary>
/// The numbers of a hero unit.
/// </summary>
public class PlayerStatus : CharStatus
{
	/// <summary>The hero's basic stats, from its ability numbers.</summary>
	public void GetUnitBasicStats(QuaroRo.AbilityNumbers p_ability, GameUnitStatPackage p_stats)
	{
		p_stats.Hp.SetBasic(p_ability.HP);
		p_stats.AttackStats.P_Atk.SetBasic(p_ability.P_ATK);
		p_stats.DefenseStats.P_Def.SetBasic(p_ability.P_DEF);
	}

	/// <summary>What the hero wears, by slot: each item's number.</summary>
	public Dictionary<QuaroRo.EquipSlotDefine, int> GetEquipmentsDic()
	{
		PlayerUnit unit = Owner as PlayerUnit;
		if (unit == null || unit.PcInfo == null)
			return null;
		Dictionary<QuaroRo.EquipSlotDefine, int> equipments = new Dictionary<QuaroRo.EquipSlotDefine, int>();
		foreach (KeyValuePair<QuaroRo.EquipSlotDefine, QuaroRo.EquipmentItem> pair in unit.PcInfo.Equip.VisualList)
			if (pair.Value != null && pair.Value.Table != null)
				equipments[pair.Key] = pair.Value.Table.Index;
		return equipments;
	}

	/// <summary>The resource rows of the parts that show an item (two for a two-part weapon); null for none.</summary>
	public int[] GetParts(QuaroRo.EquipSlotDefine p_slot, int p_itemCode)
	{
		ResItem item = ResourceManager.instance.GetResItem(p_itemCode);
		if (item == null || item.PartsTableRinkNumber <= 0)
			return null;
		if (item.PartsTableRinkNumber2 > 0)
			return new[] { item.PartsTableRinkNumber, item.PartsTableRinkNumber2 };
		return new[] { item.PartsTableRinkNumber };
	}
}
