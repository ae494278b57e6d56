/*
 * Runs the forge list window, where the player picks a doll or alchemy craft option and starts
 * crafting with the current team. The window opens on SHOW_FORGE_LIST_WINDOW. It then sets the
 * title for the slot type, refreshes every craft card, shows the team's summed attack and defence,
 * raises the team manager panel and selects option 0. CraftTimer holds the time of the selected
 * option, and OnClickStart sends it with the team heroines' table numbers. Removing the window
 * from the layer stack also hides the team manager.
 */
using UnityEngine;

namespace IronInterface
{
    public class IronForgeListWindow : IronVisibleBase
    {
        /// <summary>
        /// Keys for child objects registered in Awake; ChangedLabelText and FindObject look
        /// children up by these strings.
        /// </summary>
        const string Title = "Title";
        const string SelectItem = "SelectItem";
        const string AttackText = "AttackText";
        const string DefenceText = "DefenceText";

        /// <summary>
        /// Craft option cards; only entries carrying IronForgeTableMirror are refreshed or used to
        /// place the selection marker.
        /// </summary>
        public GameObject[] CraftItemList;
        /// <summary>
        /// Time of the selected craft option, read from the resource table; InitWindow and
        /// OnClickCreateItemsButton write it and OnClickStart sends it.
        /// </summary>
        int CraftTimer;

        public  IronForgeListWindow()
            :base(HandlerType.LobbyScene_Forge_List_Window)
        {
        }

        /// <summary>
        /// The names must all be added before BuildName runs.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            AddName(Title);
            AddName(SelectItem);
            AddName(AttackText);
            AddName(DefenceText);

            BuildName();
        }

        /// <summary>
        /// The events are delivered to this object's IronInterpreter component, which ends in
        /// OnEventProcess below.
        /// </summary>
        protected override void Start()
        {
            CatchEvent();
        }

        void CatchEvent()
        {
            Collector.Current.AddCatchEvent(IronEvent.SHOW_FORGE_LIST_WINDOW, this.gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.UPDATE_TEAM_STATUS, this.gameObject.GetComponent<IronInterpreter>());
        }

        public void InitWindow()
        {
            // Any other slot type keeps the previous title and sends no tracking event.
            if (IContents.TeamSlotType == QuaroRo.TeamSlotKindof.Team_Forge_Doll)
            {
                ChangedLabelText( Title, Localization.Get("722"));
                TrackingManager.SendEvent(TrackingID.ClickDoll);
            }
            else if (IContents.TeamSlotType == QuaroRo.TeamSlotKindof.Team_Forge_Alchemy)
            {
                ChangedLabelText( Title, Localization.Get("228"));
                TrackingManager.SendEvent(TrackingID.ClickAlchemy);
            }

            // Doll options start at craft resource 0 and every other slot type starts at 4. For
            // example, alchemy reads GetResCraft(4) here.
            int CraftIndex = IContents.TeamSlotType != QuaroRo.TeamSlotKindof.Team_Forge_Doll ? 4 : 0;

            // OnClickCreateItemsButton(0) below rereads this same entry (CraftIndex + 0), so the
            // value does not change.
            CraftTimer = ResourceManager.instance.GetResCraft(CraftIndex).Time;
            Debug.Log("<color=yellow>CraftIndex : Default, Timer : " + CraftTimer.ToString() + "</color>", GameLogType.Craft);

            for (int i=0; i<CraftItemList.Length; i++)
            {
                if(CraftItemList[i].GetComponent<IronForgeTableMirror>() != null)
                {
                   // The cards ignore the data argument and read the slot type themselves, so null
                   // is enough.
                   CraftItemList[i].GetComponent<IronForgeTableMirror>().OnDataFlow(null);
                }
            }

            Update_HeroineAttackDefencePoint();
            IronUIEvent.ShotEvent(IronEvent.SHOW_FORGE_TEAM_MGR);
            // Selects option 0 so CraftTimer and the marker match the first card.
            OnClickCreateItemsButton(0);

            IronLayer.InsertLayer(this);
            Show();

        }

        /// <summary>
        /// Sums P_ATK and P_DEF over team positions 1 and 2 after refreshing each heroine's
        /// ability; an empty position adds 0. Example: attacks of 120 and 80 give the label text
        /// for key "397", then " : ", then Numbering(200).
        /// </summary>
        public void Update_HeroineAttackDefencePoint()
        {
            QuaroRo.Heroine Heroine1 = IContents.MyHero.FindTeamHeroine(1);
            QuaroRo.Heroine Heroine2 = IContents.MyHero.FindTeamHeroine(2);

            int TotalAttack = 0;
            int TotalDefend = 0;

            if (Heroine1 != null)
            {
                Heroine1.UpdateAbility_FromReturn();
                TotalAttack += Heroine1.Ability.P_ATK;
                TotalDefend += Heroine1.Ability.P_DEF;
            }
            if (Heroine2 != null)
            {
                Heroine2.UpdateAbility_FromReturn();
                TotalAttack += Heroine2.Ability.P_ATK;
                TotalDefend += Heroine2.Ability.P_DEF;
            }

            string AttackString = Localization.Get("397") + " : " + Numbering(TotalAttack);
            string DefendString = Localization.Get("399") + " : " + Numbering(TotalDefend);

            ChangedLabelText( AttackText, AttackString);
            ChangedLabelText( DefenceText, DefendString);
        }

        /// <summary>
        /// p_index is a card's OrderNumber. For example, alchemy with p_index 2 reads
        /// GetResCraft(6). The marker moves to the matching card, to the last one if several match,
        /// and stays put if none match.
        /// </summary>
        public void OnClickCreateItemsButton(int p_index)
        {
            int CraftIndex = IContents.TeamSlotType != QuaroRo.TeamSlotKindof.Team_Forge_Doll ? 4 : 0;

            
            CraftTimer = ResourceManager.instance.GetResCraft(CraftIndex+p_index).Time;
            Debug.Log("<color=yellow>CraftIndex : " + p_index + ", Timer : " + CraftTimer.ToString() + "</color>", GameLogType.Craft);

            for (int i = 0; i < CraftItemList.Length; i++)
            {
                if (CraftItemList[i].GetComponent<IronForgeTableMirror>() != null
                    && CraftItemList[i].gameObject.GetComponent<IronForgeTableMirror>().OrderNumber == p_index )
                {
                    FindObject(SelectItem).transform.localPosition = CraftItemList[i].gameObject.transform.localPosition;
                }
            }
        }

        /// <summary>
        /// At least one team heroine is required; otherwise a message is shown and the window stays
        /// open. Position 1 always goes as the doll id and position 2 as the alchemy id, whatever
        /// the slot; an empty position sends 0.
        /// </summary>
        public void OnClickStart()
        {
            QuaroRo.Heroine Heroine1 = IContents.MyHero.FindTeamHeroine(1);
            QuaroRo.Heroine Heroine2 = IContents.MyHero.FindTeamHeroine(2);

            int DollHeroID = 0;
            int AlchemyHeroID = 0;

            if (Heroine1 == null && Heroine2 == null)
            {
                IronUI.MessageBox.ShowSystemMessage(Localization.Get("4017"), false);
                return;
            }

            if (Heroine1 != null)
            {
                DollHeroID = Heroine1.TableNumber;
            }
            if (Heroine2 != null)
            {
                AlchemyHeroID = Heroine2.TableNumber;
            }

            IContents.MyCraftInfor.StartCraftEvent(CraftTimer, DollHeroID, AlchemyHeroID);
            IronLayer.DeleteLayer(this);
        }

        public void CloseButtonClick()
        {
            IronLayer.DeleteLayer(this);
        }
        public override void EscapeKeyDown()
        {
            IronLayer.DeleteTopLayer();
        }

        /// <summary>
        /// Hiding the team manager here ties that panel's lifetime to this window.
        /// </summary>
        public override void OnRemoveLayer()
        {
            IronUIEvent.ShotEvent(IronEvent.HIDE_FORGE_TEAM_MGR);
            Hide();
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_FORGE_LIST_WINDOW:
                    {
                        InitWindow();
                    }
                    break;
                // A team change refreshes only the totals, not the selected option.
                case IronEvent.UPDATE_TEAM_STATUS:
                    {
                        Update_HeroineAttackDefencePoint();
                    }
                    break;
            }
        }
    }
}
