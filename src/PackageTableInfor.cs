using System.Collections.Generic;

/// <summary>
/// A package: bundles of items, each an item number and a count (number 1 is gold, 2 is cash),
/// and the gold it costs. It comes from the package-box table, or from an upgrade row for what
/// an upgrade needs.
/// </summary>
public class PackageTableInfor : ItemTableBase
{
	public class Bundle
	{
		public int index;
		public int count;
	}

	public const int GoldIndex = 1;
	public const int CashIndex = 2;

	public List<Bundle> ItemPackageList = new List<Bundle>();
	public int NeedGold;

	public PackageTableInfor()
	{
		TableType = Type.PackageType;
	}

	/// <summary>The package of a package-box group: each row is a bundle.</summary>
	public PackageTableInfor(int p_index, List<ResPackagebox> p_rows)
		: this()
	{
		Index = p_index;
		foreach (ResPackagebox row in p_rows)
			AddBundle(row.ItemCode, row.Count);
	}

	/// <summary>What the upgrade row asks: its gold, then each material with its count.</summary>
	public void SetPackage(ResItemUpgrade p_row)
	{
		ItemPackageList.Clear();
		NeedGold = p_row.NeedGold;
		if (NeedGold > 0)
			AddBundle(GoldIndex, NeedGold);
		for (int i = 0; i < p_row.NeedItem.Length; i++)
			if (p_row.NeedItem[i] > 0)
				AddBundle(p_row.NeedItem[i], p_row.NeedCount[i]);
	}

	void AddBundle(int p_index, int p_count)
	{
		Bundle bundle = new Bundle();
		bundle.index = p_index;
		bundle.count = p_count;
		ItemPackageList.Add(bundle);
	}
}
