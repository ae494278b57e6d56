/*
 * Shows the lobby's pre-loading page. Start hides every listed page child, shows only the one
 * named by PrevLoadingPageName and restarts the LoadingPage tween. When the tween finishes while
 * that page is visible, the page is hidden and the tween plays backwards. The next finish, with
 * the page hidden, hides the whole object.
 */
using UnityEngine;


namespace IronInterface
{
    public class IronLobbyPrevLoadingPage : IronObject
    {
        bool m_twiceRun = false;
        const string LoadingPage = "LoadingPage";

        string[] LoadingPages = { "Loading_01" , "Loading_02" , "Loading_03" , "Loading_04" , 
                                    "Loading_05" , "Loading_06" , "Loading_07" , "Loading_08" , 
                                    "Loading_09" , "Loading_10" ,"Loading_PVP"}; // 로딩페이지
        public IronLobbyPrevLoadingPage()
            : base(IronInterface.HandlerType.LobbyScene_LoadingPage)
        {
        }

        protected override void Awake()
        {
            base.Awake();
            AddName(LoadingPage);
            foreach (var page in LoadingPages)
                AddName(page);
            BuildName();
        }

        // Use this for initialization
        void Start()
        {
            foreach (var page in LoadingPages)
                Hide(page);

            Show(ToolSingleton<IContents>.ByInstance.PrevLoadingPageName);
            AllResetTween(LoadingPage);

        }

        public void TweenOnFinished()
        {
            if (IsShow(ToolSingleton<IContents>.ByInstance.PrevLoadingPageName))
            {
                Hide(ToolSingleton<IContents>.ByInstance.PrevLoadingPageName);

                // The delay is cleared so the reverse run starts at once instead of waiting again.
                FindObject(LoadingPage).GetComponent<UITweener>().delay = 0;
                TweenReverse(LoadingPage);

                Debug.Log("~~~~~~~~~~~~~~~~~~~~~TweenOnFinished CT");
            }
            else
            {
                Hide();
            }
        }


    }
}
