using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// The data of an animation set (Table/AniData_&lt;index&gt;.json): for each animation state,
/// how far the unit moves with it.
/// </summary>
public class AniData
{
	public class MoveInfo
	{
		public float Move_value;
	}

	public class StateInfo
	{
		public List<MoveInfo> Move_info = new List<MoveInfo>();
	}

	public Dictionary<string, StateInfo> State_list = new Dictionary<string, StateInfo>();

	/// <summary>Null when the set has no data.</summary>
	public static AniData Load(int p_index)
	{
		TextAsset asset = ResManager.Load<TextAsset>("Table", "AniData_" + p_index + ".json", true);
		return asset == null ? null : JsonConvert.DeserializeObject<AniData>(asset.text);
	}
}
