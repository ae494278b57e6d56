namespace IronInterface
{
    /// <summary>
    /// Makes a guild: its name, notice and how players join it, with the first symbols of the
    /// mark table as its mark. The recommended guilds' window checked the player's level and gold
    /// before opening it; the packet server's answer closes it.
    /// </summary>
    public class IronGuildCreateWindow : IronVisibleBase
    {
        private const string GuildName = "GuildName";
        private const string GuildNotice = "GuildNotice";
        private const string AutoTrue = "AutoTrue";
        private const string AutoFalse = "AutoFalse";

        /// <summary>
        /// 1 for automatic joining (AutoTrue), 0 for not; the window opens with 1.
        /// </summary>
        private byte m_bAuto = 1;

        public IronGuildCreateWindow():
            base(HandlerType.LobbyScene_Guild_Create_Window)
        { }

        protected override void Awake()
        {
            base.Awake();

            AddName(GuildName);
            AddName(GuildNotice);
            AddName(AutoTrue);
            AddName(AutoFalse);

            BuildName();
        }

        public void CloseButtonClick()
        {
            IronLayer.DeleteTopLayer();
        }

        public override void EscapeKeyDown()
        {
            IronLayer.DeleteTopLayer();
        }

        public override void OnChangedLayerNumber(int p_number)
        {
            // The form resets only when the hidden window comes to layer 0. Once it shows, later
            // layer changes keep the typed text and the toggle.
            if(p_number == 0 && !IsShow())
            {
                Show();

                m_bAuto = 1;
                ChangedToggle(AutoTrue, true);
                ChangedToggle(AutoFalse, false);
                GetObjectComponent<IronUIInputSupport>(GuildName).SetInitText(string.Empty);
                GetObjectComponent<IronUIInputSupport>(GuildNotice).SetInitText(string.Empty);
            }
        }

        /// <summary>
        /// A guild needs a name: with none, nothing is sent.
        /// </summary>
        public void OnCreateButtonClick()
        {
            string a_name = GetObjectComponent<IronUIInputSupport>(GuildName).Contents;
            if(string.IsNullOrEmpty(a_name))
            {
                return;
            }

            // The mark is three symbols joined by slashes, in the order front/center/back.
            string a_icon = string.Format("{0}/{1}/{2}",
                                          ResourceManager.instance.GetFirstMarkSymbol(GuildMarkPosition.Front),
                                          ResourceManager.instance.GetFirstMarkSymbol(GuildMarkPosition.Center),
                                          ResourceManager.instance.GetFirstMarkSymbol(GuildMarkPosition.Back));
            // The window stays open until SUCCESS_GUILD_CREATE comes; with no answer it keeps what
            // was typed.
            Net.CNetManager.Instance.NetFunction.Guild_Create(a_name, GetObjectComponent<IronUIInputSupport>(GuildNotice).Contents, m_bAuto, a_icon);
        }

        public void AutoTrueButtonClick()
        {
            m_bAuto = 1;
        }

        public void AutoFalseButtonClick()
        {
            m_bAuto = 0;
        }

        public override void OnRemoveLayer()
        {
            Hide();
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch(p_objEvent.Type)
            {
                case IronEvent.SHOW_GUILD_CREATE_WINDOW:
                    {
                        // Only inserted here; it shows and resets when its layer number turns 0.
                        IronLayer.InsertLayer(this);
                    }
                    break;

                case IronEvent.SUCCESS_GUILD_CREATE:
                    {
                        // Takes this window away whether or not it is the top layer.
                        IronLayer.DeleteLayer(this);
                    }
                    break;
            }
        }
    }
}
