/*
 * Confirmation box that shows the heroine chosen as guild mercenary and commits the choice. It
 * inserts itself on SHOW_MESSAGE_BOX_GUILD_MERCENARY, and at layer number 0 it shows the heroine
 * at GuildInfor.SelectedChampionNumber. OK calls SetMyMercenaryFeedback before removing the box;
 * Cancel, Escape and SUCCESS_BUY_SHOP_ITEM remove it without that call.
 */
using UnityEngine;
using IronUI;

namespace IronInterface
{
    public class IronGuildMercenaryMessageBox : IronVisibleBase
    {
        private const string MyMercenaryHeroine = "MyMercenaryHeroine";

        public IronGuildMercenaryMessageBox() :
            base(HandlerType.Common_Guild_Mercenary_Heroine_MsgBox)
        { }

        protected override void Awake()
        {
            base.Awake();

            AddName(MyMercenaryHeroine);

            BuildName();
        }

        public void OnPushBtn2ButtonOK()
        {
            IContents.GuildInfor.SetMyMercenaryFeedback();
            IronLayer.DeleteLayer(this);
        }

        public void OnPushBtn2ButtonCancel()
        {
            IronLayer.DeleteLayer(this);
        }

        public override void OnChangedLayerNumber(int p_number)
        {
            if(p_number == 0)
            {
                Show();
                UpdateHeroine();
            }
        }

        private void UpdateHeroine()
        {
            // When no heroine is found at that number, the previous binding stays as it was.
            QuaroRo.Heroine a_heroine = IContents.MyHero.GetVisualHeroine(IContents.GuildInfor.SelectedChampionNumber);
            if (a_heroine != null)
            {
                UpdateUIData(MyMercenaryHeroine, a_heroine);
            }
        }

        public override void OnRemoveLayer()
        {
            Hide();
        }

        public override void EscapeKeyDown()
        {
            IronLayer.DeleteLayer(this);
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            IronEvent a_event = p_objEvent.Type;

            switch (a_event)
            {
                case IronEvent.SUCCESS_BUY_SHOP_ITEM:
                    {
                        IronLayer.DeleteLayer(this);
                    }
                    break;

                case IronEvent.SHOW_MESSAGE_BOX_GUILD_MERCENARY:
                    {
                        IronLayer.InsertLayer(this);
                    }
                    break;
            }
        }
    }
}
