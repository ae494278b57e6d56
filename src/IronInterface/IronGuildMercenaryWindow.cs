/*
 * Window for the player's own guild mercenary. UpdateGuildMercenaryList fills the registered
 * mercenary's Apoint, reward gold and elapsed-time labels, or the empty-slot message when there is
 * none. It then rebuilds the heroine list through the IronGuildListMgr child. It runs whenever the
 * window reaches layer number 0 and on UPDATE_GUILD_MERCENARY_INFOR, and
 * SHOW_GUILD_MERCENARY_WINDOW puts the window on the layer stack. The collection button hands
 * removal to GuildInfor.RemoveMyMercenary, and the window does not refresh itself in that handler.
 */
using UnityEngine;
using IronUI;

namespace IronInterface
{
    public class IronGuildMercenaryWindow : IronVisibleBase
    {
        private const string ListMgr = "ListMgr";
        private const string MyMercenaryHeroine = "MyMercenaryHeroine";
        private const string GoldPriceValue = "GoldPriceValue";
        private const string GoldValue = "GoldValue";
        /// <summary>
        /// The constant name and the child name differ: the child is registered as MyApointGroup.
        /// </summary>
        private const string ApointGroup = "MyApointGroup";
        private const string MyMercenaryApoint = "MyMercenaryApoint";
        private const string MyHeroine = "MyHeroine";
        private const string CollectionButton = "CollectionButton";
        private const string MercenaryMessage = "MercenaryMessage";
        private const string MercenaryCounting = "MercenaryCounting";

        private const string TimeGoldPriceValue = "TimeGoldPriceValue";
        private const string TimeGoldValue = "TimeGoldValue";
        private const string AddMercenaryTimer = "AddMercenaryTimer";

        public IronGuildMercenaryWindow() :
            base(HandlerType.LobbyScene_Guild_Mercenary_Window)
        { }

        protected override void Awake()
        {
            base.Awake();

			AddName(ListMgr);
			AddName(MyMercenaryHeroine);
            AddName(GoldPriceValue);
            AddName(MyMercenaryApoint);
            AddName(CollectionButton);
            AddName(MercenaryMessage);
            AddName(GoldValue);
            AddName(ApointGroup);
            AddName(MercenaryCounting);

            AddName(TimeGoldPriceValue);
            AddName(TimeGoldValue);
            AddName(AddMercenaryTimer);

            // MyHeroine alone is added with AddGroupName rather than AddName.
            AddGroupName(MyHeroine);

			BuildName();
        }

        public void OnMercenaryCollectionButton()
        {
            IContents.GuildInfor.RemoveMyMercenary();   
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
            if(p_number == 0)
            {
                if(!IsShow())
                {
                    Show();
                } 
                
                UpdateGuildMercenaryList();
            }
        }

        /// <summary>
        /// Uses the same three-way split as the guild bar timer but with its own ids. It shows
        /// hours and minutes when Hours &gt; 0, minutes alone when only Minutes &gt; 0, and
        /// otherwise an empty label.
        /// </summary>
        private void UpdateTimeView(System.TimeSpan p_timer)
        {
            if (p_timer.Hours > 0)
            {
                ChangedLabelText(AddMercenaryTimer, 372, p_timer.Hours, p_timer.Minutes);
            }
            else if (p_timer.Minutes > 0)
            {
                ChangedLabelText(AddMercenaryTimer, 373, p_timer.Minutes);
            }
            else
            {
                ChangedLabelText(AddMercenaryTimer, string.Empty);
            }
        }

        private void UpdateGuildMercenaryList()
        {
            // 첫번째 슬롯 꺼주기
            UpdateUIData(MyHeroine, null);
         
            // 용병이 등록 되어있다면 용병을 뿌려준다.
            UpdateUIData(MyMercenaryHeroine, IContents.GuildInfor.MyMercenary);            
            
            // Only one mercenary slot exists, hence the fixed (1/1) and (0/1) counters.
            if(IContents.GuildInfor.MyMercenary != null)
            {
                // Runs before MercenaryTimeRewardGold and MercenaryRewardGold are read for the two
                // gold labels.
                IContents.GuildInfor.UpdateRegGoldValue();
                ChangedLabelText(TimeGoldPriceValue, Numbering(IContents.GuildInfor.MercenaryTimeRewardGold));
                ChangedLabelText(GoldPriceValue, Numbering(IContents.GuildInfor.MercenaryRewardGold));
                ChangedLabelText(MyMercenaryApoint, Numbering(IContents.GuildInfor.MyMercenary.Ability.Apoint));

                Hide(MercenaryMessage);

                UpdateTimeView(IContents.GuildInfor.MercenaryGabTimer);

                ChangedLabelText(MercenaryCounting, "(1/1)");

                Show(GoldValue);
                Show(ApointGroup);
                Show(CollectionButton);
                Show(TimeGoldValue);
            }
            else
            {
                // 용병이 없으면 뜬다.
                Show(MercenaryMessage);
                
                ChangedLabelText(MercenaryCounting, "(0/1)");
                // The timer label is cleared here because UpdateTimeView is not called when there
                // is no mercenary.
                ChangedLabelText(AddMercenaryTimer, string.Empty);                

                Hide(GoldValue);
                Hide(ApointGroup);
                Hide(CollectionButton);
                Hide(TimeGoldValue);
            }

            // The list is rebuilt in both branches, after the slot state above has been set.
            IronGuildListMgr a_mgr = GetObjectComponent<IronGuildListMgr>(ListMgr);
            if(a_mgr != null)
            {
                a_mgr.BuildData();
            }
        }

        public override void OnRemoveLayer()
        {
            Hide();
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            IronEvent a_kind = p_objEvent.Type;
            switch(a_kind)
            {
                case IronEvent.UPDATE_GUILD_MERCENARY_INFOR:
                    {
                        UpdateGuildMercenaryList();
                    }
                    break;

                case IronEvent.SHOW_GUILD_MERCENARY_WINDOW:
                    {
                        IronLayer.InsertLayer(this);                        
                    }
                    break;
            }
        }
    }
}
