/*
 * Shows the state of the running craft for the current doll or alchemy slot. InitWindow fills the
 * title, icon, total minutes, both team heroines and their summed stats. It sets the button state
 * from the stored end time and turns on the 3D craft viewer, which OnRemoveLayer turns off. While
 * the timer is visible, Update redraws the countdown each frame. Once the end time passes, it
 * switches to the confirm state. Stop and instant complete raise events that come back to
 * OnEventProcess as confirmation dialogs.
 */
using UnityEngine;
using System;

namespace IronInterface
{
    public class IronForgeStatusWindow : IronVisibleBase
    {
        /// <summary>
        /// Child objects are referenced directly through these fields rather than registered by
        /// name.
        /// </summary>
        public GameObject Title;
        public GameObject TimeLabel;
        public GameObject ItemImage;

        public GameObject Heroine1;
        public GameObject Heroine1Image;
        public GameObject Heroine1Stars;
        public GameObject Heroine1Level;

        public GameObject Heroine2;
        public GameObject Heroine2Image;
        public GameObject Heroine2Stars;
        public GameObject Heroine2Level;

        public GameObject AttackLabel;
        public GameObject DefenceLabel;

        public GameObject Timer;
        public GameObject BtnStop;
        public GameObject BtnCompleteImmediately;
        public GameObject BtnConfirm;
        /// <summary>
        /// Craft end time from the craft info, compared against DateTime.UtcNow; set by
        /// Update_NowSlot.
        /// </summary>
        DateTime CurrentTime;

        public IronForgeStatusWindow()
            :base(HandlerType.LobbyScene_Forge_Status_Window)
        {
        }

        protected override void Awake()
        {
            base.Awake();
        }

        protected override void Start()
        {
            CatchEvent();
        }

        void CatchEvent()
        {
            Collector.Current.AddCatchEvent(IronEvent.SHOW_FORGE_STATUS_WINDOW, this.gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.HIDE_CRAFTINGWINDOW, this.gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_CRAFTSTOP, this.gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_CRAFTINSTANTCOMPLETE, this.gameObject.GetComponent<IronInterpreter>());
        }

        /// <summary>
        /// Checking IsShow(Timer) stops the per-frame work once CraftStatus_FromMyStatus has hidden
        /// the timer.
        /// </summary>
        void Update()
        {
            if (IsShow(Timer))
            {
                TimeSpan TimeGap = CurrentTime.Subtract(DateTime.UtcNow);

                if (0 < TimeGap.TotalSeconds)
                {
                    // Only the Hours, Minutes and Seconds parts are passed; for example, a gap of
                    // 1h 2m 3.5s passes 1, 2 and 3.
                    ChangedLocalizationLabel(Timer, TimeGap.Hours, TimeGap.Minutes, TimeGap.Seconds);
                }
                else
                {
                    CraftStatus_FromMyStatus();
                }
            }
        }

        /// <summary>
        /// Time left shows the countdown with stop and instant-complete buttons; no time left hides
        /// them and shows the confirm button.
        /// </summary>
        public void CraftStatus_FromMyStatus()
        {
            TimeSpan TimeGap = CurrentTime.Subtract(DateTime.UtcNow);

            if (0 < TimeGap.TotalSeconds)
            {
                Show(Timer);
                Show(BtnStop);
                Show(BtnCompleteImmediately);
                Hide(BtnConfirm);
            }
            else
            {
                Hide(Timer);
                Show(BtnConfirm);
                Hide(BtnStop);
                Hide(BtnCompleteImmediately);
            }

        }

        public void OnClickCloseButton()
        {
            IronLayer.DeleteLayer(this);
        }
        /// <summary>
        /// An open forge dungeon popup is closed first; only without it does Escape remove the top
        /// layer.
        /// </summary>
        public override void EscapeKeyDown()
        {
            if (TypeForgeDungeon.IsShowPopup)
            {
                IronUI.UIEvent.Send(IronEvent.HIDE_TYPEFORGEDUNGEONPOPUP);
            }
            else
            {
                IronLayer.DeleteTopLayer();
            }
        }

        /// <summary>
        /// OutTime is in seconds and shown in minutes, for example 5400 gives 90. Other slot types
        /// show 0 and leave CurrentTime unchanged.
        /// </summary>
        public void Update_NowSlot()
        {
            int OutTime = 0;

            if (IContents.TeamSlotType == QuaroRo.TeamSlotKindof.Team_Forge_Doll)
            {
                ChangedLabelText( Title, Localization.Get("722"));
                ChangedSpriteImage( ItemImage, "1015_workshop_mining_mark");
                OutTime = IContents.MyCraftInfor.DollCraftTime;
                CurrentTime = IContents.MyCraftInfor.DollEndTick;
            }
            else if (IContents.TeamSlotType == QuaroRo.TeamSlotKindof.Team_Forge_Alchemy)
            {
                ChangedLabelText( Title, Localization.Get("228"));
                ChangedSpriteImage( ItemImage, "1015_workshop_smelting_mark");
                OutTime = IContents.MyCraftInfor.AlchemyCraftTime;
                CurrentTime = IContents.MyCraftInfor.AlchemyEndTick;
            }

            ChangedLocalizationLabel(TimeLabel, OutTime/60);
        }

        /// <summary>
        /// Team positions 1 and 2 each get an image, grade stars and level such as "Lv12"; an empty
        /// position hides its group.
        /// </summary>
        public void Update_MyHeroineData()
        {
            QuaroRo.Heroine TeamHeroine1 = IContents.MyHero.FindTeamHeroine(1);
            if (TeamHeroine1 != null)
            {
                Show(Heroine1);
                ChangedSpriteImage( Heroine1Image, GetHeroineImage_FromHeroID(TeamHeroine1.TableNumber));
                GridShowStars(Heroine1Stars, TeamHeroine1.Grade);
                ChangedLabelText( Heroine1Level, string.Format("Lv{0}", TeamHeroine1.m_heroLevel));
            }
            else
            {
                Hide(Heroine1);
            }

            QuaroRo.Heroine TeamHeroine2 = IContents.MyHero.FindTeamHeroine(2);
            if (TeamHeroine2 != null)
            {
                Show(Heroine2);
                ChangedSpriteImage( Heroine2Image, GetHeroineImage_FromHeroID(TeamHeroine2.TableNumber));
                GridShowStars(Heroine2Stars, TeamHeroine2.Grade);
                ChangedLabelText( Heroine2Level, string.Format("Lv{0}", TeamHeroine2.m_heroLevel));
            }
            else
            {
                Hide(Heroine2);
            }
        }

        /// <summary>
        /// Sums P_ATK and P_DEF over positions 1 and 2 after refreshing abilities; an empty
        /// position adds 0.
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

            string AttackString = Localization.Get("397")+" : " + Numbering(TotalAttack);
            string DefendString = Localization.Get("399")+" : " + Numbering(TotalDefend);

            ChangedLabelText( AttackLabel, AttackString);
            ChangedLabelText( DefenceLabel, DefendString);
        }

        /// <summary>
        /// Without a lobby manager instance, the viewer is not turned on and no character is shown.
        /// </summary>
        void UpdateCraft3DVisual()
        {
            if (csLobbyManager.instance != null)
            {
                IContents.CraftActiveViewer(true);
                QuaroRo.Heroine Heroine1 = IContents.MyHero.FindTeamHeroine(1);
                QuaroRo.Heroine Heroine2 = IContents.MyHero.FindTeamHeroine(2);
                csLobbyManager.instance.OnVisibleForgeCharacter(Heroine1, Heroine2, IContents.MyCraftInfor.GetCraftType_FromNowTeamSlot() );
            }
        }

        public override void OnRemoveLayer()
        {
            IContents.CraftActiveViewer(false);
            Hide();
        }

        /// <summary>
        /// Update_NowSlot must run before CraftStatus_FromMyStatus, because it sets the end time
        /// that the status check reads.
        /// </summary>
        public void InitWindow()
        {
            Update_NowSlot();
            Update_MyHeroineData();
            Update_HeroineAttackDefencePoint();
            CraftStatus_FromMyStatus();
            UpdateCraft3DVisual();

            IronLayer.InsertLayer(this);
            Show();
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_FORGE_STATUS_WINDOW:
                    InitWindow();
                    break;
                case IronEvent.HIDE_CRAFTINGWINDOW:
                    OnClickCloseButton();
                    break;
                // The player is asked first; on OK the window closes and the model sends the request.
                case IronEvent.SHOW_CRAFTSTOP:
                    IronUI.MessageBox.Show(Localization.Get("CraftStop"), IronUI.MessageBox.BtnType.Type_2Btn, p_isOk =>
                    {
                        if (p_isOk)
                        {
                            OnClickCloseButton();
                            IContents.MyCraftInfor.StopCraftEvent();
                        }
                    });
                    break;
                // Same pattern as stop: the window closes only after OK, then the instant
                // completion is requested.
                case IronEvent.SHOW_CRAFTINSTANTCOMPLETE:
                    IronUI.MessageBox.Show(Localization.Get("CraftInstantComplete"), IronUI.MessageBox.BtnType.Type_2Btn, p_isOk =>
                    {
                        if (p_isOk)
                        {
                            OnClickCloseButton();
                            IContents.MyCraftInfor.CompleteImmediatelyCraftEvent();
                        }
                    });
                    break;
            }
        }

        /// <summary>
        /// Raises SHOW_CRAFTSTOP, one of the events registered in CatchEvent, whose handler asks
        /// for confirmation.
        /// </summary>
        public void OnClickStopButton()
        {
            Debug.Log("<color=blue>OnClickStopButton</color>", GameLogType.Craft);
            IronUI.UIEvent.Send(IronEvent.SHOW_CRAFTSTOP);
        }

        public void OnClickCompleteImmediatelyButton()
        {
            Debug.Log("<color=blue>OnClickCompleteImmediatelyButton</color>", GameLogType.Craft);
            IronUI.UIEvent.Send(IronEvent.SHOW_CRAFTINSTANTCOMPLETE);
        }

        /// <summary>
        /// The layer is removed before the completion is sent.
        /// </summary>
        public void OnClickConfirmButton()
        {
            IronLayer.DeleteLayer(this);
            Debug.Log("<color=blue>OnClickConfirmButton</color>", GameLogType.Craft);
            IContents.MyCraftInfor.CompleteCraftEvent();

        }
    }
}
