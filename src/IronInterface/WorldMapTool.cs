using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// Loads a chapter into the world map's detail map: which chapter and grade it shows, and the
	/// chapter's background picture.
	/// </summary>
	public class WorldMapTool : MonoBehaviour
	{
		public IronDetailMap DetailMap;
		public UITexture Background;

		public void Load(int p_chapterID, DUNGEON_TYPE p_type)
		{
			if (DetailMap == null)
				return;
			DetailMap.ChapterID = p_chapterID;
			DetailMap.ChapterType = p_type;
		}

		/// <summary>The background of the chapter's place (its last digit), the elite one for the elite grade.</summary>
		public void LoadBackground(int p_number, DUNGEON_TYPE p_type)
		{
			if (Background == null)
				return;
			string name = (p_type == DUNGEON_TYPE.WORLD_DUNGEON_ELITE ? "WorldMap_Elite_" : "WorldMap_") + p_number;
			Background.mainTexture = MonoSingletonWithCreate<TextureManager>.Instance.GetTexture(TextureType.WorldMapBG, name);
		}
	}
}
