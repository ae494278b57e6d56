using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The world map's map of one chapter: the chapter and the grade (normal, elite) it shows.
	/// </summary>
	public class IronDetailMap : MonoBehaviour
	{
		public int ChapterID;
		public DUNGEON_TYPE ChapterType = DUNGEON_TYPE.WORLD_DUNGEON;
	}
}
