using UnityEngine;

/// <summary>
/// The UI's pictures, by kind and name: each kind has its folder of the game's assets
/// (Texture/Item, Texture/Shop, ...).
/// </summary>
public class TextureManager : MonoBehaviour
{
	public Texture GetTexture(TextureType p_type, string p_name)
	{
		return ResManager.Load<Texture>("Texture/" + p_type, p_name);
	}

	/// <summary>An item's picture, from the folder its row names.</summary>
	public Texture GetItemTexture(string p_path, string p_name)
	{
		return ResManager.Load<Texture>(p_path, p_name);
	}
}
