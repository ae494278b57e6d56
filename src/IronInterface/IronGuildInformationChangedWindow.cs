/*
 * Edit dialog for the player's own guild notice and auto-join setting. UpdateGuildInfor copies the
 * current values from MyGuildInfor into the input field and the toggle pair, and the two toggle
 * handlers record the choice in m_bAuto. OnChangedButtonClick sends a change request only when the
 * notice or the flag differs from the stored guild data. The SHOW_GUILD_INFOR_CHANGED_WINDOW event
 * puts the dialog on the layer stack, and at layer number 0 it is shown and refilled.
 */
using UnityEngine;
using IronUI;

namespace IronInterface
{
    public class IronGuildInformationChangedWindow : IronVisibleBase
    {
        private const string AutoTrue = "AutoTrue";
        private const string AutoFalse = "AutoFalse";
        private const string GuildNotice = "GuildNotice";

        /// <summary>
        /// Holds the pending auto-join choice, 0 or 1. It is reloaded from the guild data on every
        /// refresh, so an earlier unsaved click does not carry over.
        /// </summary>
        private byte m_bAuto = 0;

        public IronGuildInformationChangedWindow():
            base(HandlerType.LobbyScene_Guild_Information_Changed_Window)
        { }

        protected override void Awake()
        {
            base.Awake();

            AddName(AutoTrue);
            AddName(AutoFalse);
            AddName(GuildNotice);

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
            if(p_number == 0)
            {
                Show();
                UpdateGuildInfor();
            }
        }

        public void OnChangedButtonClick()
        {                     
            // a_flag turns true if either value changed. Both values start from the stored guild
            // data, so an unchanged one is sent back as it was.
            bool a_flag = false;
            string a_notice = IContents.GuildInfor.MyGuildInfor.DBInfor.Notice;
            byte a_autoJoin = IContents.GuildInfor.MyGuildInfor.DBInfor.AutoJoin;
           
            IronUIInputSupport a_input = GetObjectComponent<IronUIInputSupport>(GuildNotice);
            if (a_input != null && a_input.IsChangedLabel)
            {
                a_flag = true;
                a_notice = a_input.Contents;
            }
            if (a_autoJoin != m_bAuto)
            {
                a_flag = true;
                a_autoJoin = m_bAuto;
            }

            if (a_flag)
            {
                IContents.GuildInfor.SetChangedGuildInformation(a_notice, a_autoJoin);
            }

            // The dialog closes whether or not anything was sent.
            IronLayer.DeleteLayer(this);
        }

        private void UpdateGuildInfor()
        {
            if(IContents.GuildInfor.MyGuildInfor != null)
            {
                m_bAuto = IContents.GuildInfor.MyGuildInfor.DBInfor.AutoJoin;
                // Only 0 and 1 set the toggles; any other value leaves them as they were.
                switch (m_bAuto)
                {
                    case 0:
                        ChangedToggle(AutoTrue, false);
                        ChangedToggle(AutoFalse, true);
                        break;
                    
                    case 1:
                        ChangedToggle(AutoTrue, true);
                        ChangedToggle(AutoFalse, false);
                        break;
                }

                IronUIInputSupport a_notice = GetObjectComponent<IronUIInputSupport>(GuildNotice);
                if(a_notice != null)
                {
                    a_notice.SetInitText(IContents.GuildInfor.MyGuildInfor.DBInfor.Notice);
                }
            }   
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
            IronEvent a_kind = p_objEvent.Type;
            switch(a_kind) 
            {
                case IronEvent.SHOW_GUILD_INFOR_CHANGED_WINDOW:
                    {
                        IronLayer.InsertLayer(this);
                    }
                    break;
            }
        }
    }
}
