/*
 * Team panel for forge slots, opened and closed through SHOW_FORGE_TEAM_MGR and
 * HIDE_FORGE_TEAM_MGR, which insert it into or delete it from the layer stack. When its layer
 * number becomes 0, it shows itself and refreshes the heroine lists, the three team slots, the
 * reward list and the team attack number. Children get null data except the reward list in a
 * plunder slot, which receives the plunder room so it shows that room's rewards instead of
 * samples. OnGoForge acts only for plunder and starts it.
 */
using UnityEngine;

namespace IronInterface
{
    public class IronForgeTeamManager : IronVisibleBase
    {
        const string MyHeroine = "MyHeroine";
        const string MercenaryHeroine = "MercenaryHeroine";
        const string TeamSlot1 = "TeamSlot1";
        const string TeamSlot2 = "TeamSlot2";
        const string TeamSlot3 = "TeamSlot3";
        const string AttackAbilitySymbolNumber = "AttackAbilitySymbolNumber";
        const string RewardList = "RewardList";

        public IronForgeTeamManager()
            : base(HandlerType.LobbyScene_Forge_Team_Manager)
        {
        }
        protected override void Awake()
        {
            base.Awake();

            AddName(TeamSlot1);
            AddName(TeamSlot2);
            AddName(TeamSlot3);
            AddName(AttackAbilitySymbolNumber);
            AddName(RewardList);

            // The two heroine lists are registered as groups; the other keys are registered as
            // single names.
            AddGroupName(MercenaryHeroine);
            AddGroupName(MyHeroine);

            BuildName();

            // The forge list opens and closes this panel with it.
            Collector.Current.AddCatchEvent(IronEvent.SHOW_FORGE_TEAM_MGR, this);
            Collector.Current.AddCatchEvent(IronEvent.HIDE_FORGE_TEAM_MGR, this);
        }

        public void CloseButtonClick()
        {
            IronLayer.DeleteTopLayer();
        }
        public override void EscapeKeyDown()
        {
            IronLayer.DeleteTopLayer();
        }

        public override void OnRemoveLayer()
        {
            Hide();
        }

        /// <summary>
        /// Refreshing only at layer number 0 means the panel rebuilds each time it reaches that
        /// position.
        /// </summary>
        public override void OnChangedLayerNumber(int p_number)
        {
            if(p_number == 0)
            {
                Show();
                UpdateTeamStatus();
            }
        }

        /// <summary>
        /// Any slot type other than alchemy, doll or plunder refreshes nothing.
        /// </summary>
        void UpdateTeamStatus()
        {
            switch(IContents.TeamSlotType)
            {
                case QuaroRo.TeamSlotKindof.Team_Forge_Alchemy:
                case QuaroRo.TeamSlotKindof.Team_Forge_Doll:
                    {
                        // Null data makes the reward list show samples for the selected forge
                        // number.
                        UpdateUIData(MyHeroine, null);
                        UpdateUIData(MercenaryHeroine, null);
                        UpdateUIData(TeamSlot1, null);
                        UpdateUIData(TeamSlot2, null);
                        UpdateUIData(TeamSlot3, null);
                        UpdateUIData(RewardList, null);
                        UpdateAttackPointNumber();
                    }
                    break;
                case QuaroRo.TeamSlotKindof.Team_Forge_Plunder:
                    {
                        UpdateUIData(MyHeroine, null);
                        UpdateUIData(MercenaryHeroine, null);
                        UpdateUIData(TeamSlot1, null);
                        UpdateUIData(TeamSlot2, null);
                        UpdateUIData(TeamSlot3, null);
                        UpdateUIData(RewardList, IContents.MyForge.PlunderForgeRoom);
                        UpdateAttackPointNumber();
                    }
                    break;
            }
        }

        void UpdateAttackPointNumber()
        {
            ChangedLabelText(AttackAbilitySymbolNumber, IContents.MyHero.GetTeamAttackPoint().ToString());
        }

        /// <summary>
        /// Doll and alchemy do nothing here; only plunder starts an action.
        /// </summary>
        public void OnGoForge()
        {
            switch( IContents.TeamSlotType )
            {
                case QuaroRo.TeamSlotKindof.Team_Forge_Doll:
                case QuaroRo.TeamSlotKindof.Team_Forge_Alchemy:
                    break;
                case QuaroRo.TeamSlotKindof.Team_Forge_Plunder:
                    {
                        IContents.MyForge.PlunderStart();
                    }
                    break;
            }
        }

        /// <summary>
        /// Put on a layer it shows and refreshes (when it reaches layer number 0); taken off, it
        /// hides.
        /// </summary>
        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_FORGE_TEAM_MGR:
                    IronLayer.InsertLayer(this);
                    break;
                case IronEvent.HIDE_FORGE_TEAM_MGR:
                    IronLayer.DeleteLayer(this);
                    break;
            }
        }
    }
}
