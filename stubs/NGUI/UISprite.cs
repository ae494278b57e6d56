// Stand-in for NGUI's UISprite: a picture of an atlas, known by its sprite name.
public class UISprite : UIWidget
{
	public UIAtlas atlas;
	public string spriteName = string.Empty;
}
