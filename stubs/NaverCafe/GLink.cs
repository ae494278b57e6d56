// Stand-in for the Naver Cafe SDK's GLink: there is no cafe to show; it keeps the page it was
// asked to open (home or menu) and where its widget starts.
public class GLink
{
	static readonly GLink s_instance = new GLink();

	public string OpenedPage { get; private set; }
	public bool WidgetLeft { get; private set; }
	public int WidgetY { get; private set; }

	public static GLink sharedInstance()
	{
		return s_instance;
	}

	public void setWidgetStartPosition(bool isLeft, int heightPercentage)
	{
		WidgetLeft = isLeft;
		WidgetY = heightPercentage;
	}

	public void executeHome()
	{
		OpenedPage = "home";
	}

	public void executeMenu()
	{
		OpenedPage = "menu";
	}
}
