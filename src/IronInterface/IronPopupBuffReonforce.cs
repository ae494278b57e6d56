/*
 * Drives a lobby popup that raises the selected dungeon buff by one level. It shows the current
 * and next level, the effect text for each, and the crystal cost, then sends an upgrade request to
 * the server. The window opens on a SHOW event caught through the interpreter component on the
 * same object. An UPDATE event shows a completion banner for two seconds and then redraws the
 * window from fresh buff data. UpdateWindow and OnClickConfirmButton both resolve the buff from
 * the selected id and the resource table. Both close the popup with a notice once the buff is at
 * its table maximum.
 */
using UnityEngine;
using JalmeRia.Protocol;

namespace IronInterface
{
	public class IronPopupBuffReonforce : IronObject
	{
		public GameObject BeforeBuff;
		public GameObject BeforeBuffLevel;
		public GameObject BeforeBuffValue;

		public GameObject AfterBuff;
		public GameObject AfterBuffLevel;
		public GameObject AfterBuffValue;

		public GameObject CostLabel;

		public GameObject BuffReinforceComplete;
		public GameObject BuffReinforceTitle;
		public GameObject BuffReinforceImage;
		public GameObject BuffReinforceValue;

		public IronPopupBuffReonforce() : base(HandlerType.LobbyScene_BuffReinforceWindow)
		{
		}
		#region 상속
		protected override void Awake()
		{
			base.Awake();
			// Hidden at wake, so the popup stays invisible until the SHOW event calls InitWindow.
			Hide();
		}
		void Start()
		{
			CatchEvent();
		}
		void CatchEvent()
		{
			Collector.Current.AddCatchEvent( IronEvent.SHOW_BUFFREINFORCEWINDOW, this.gameObject.GetComponent<IronInterpreter>() );
            Collector.Current.AddCatchEvent( IronEvent.UPDATE_BUFFREINFORCEWINDOW, this.gameObject.GetComponent<IronInterpreter>() );
		}
		#endregion
		#region 변형

		#region 창 공용 영역
		public void InitWindow()
		{
			// Labels are filled before the layer is pushed and the popup is shown.
			UpdateWindow();

			IronLayer.InsertLayer(this);
			Show();
		}

		public void UpdateWindow()
		{
			QuaroRo.DungeonBuff buff = IContents.MyDungeonBuff.GetBuffData(
				IContents.MyDungeonBuff.SelectedDungeonBuffID );

			if(buff != null)
			{
				ResDungeonBuff tableBuff = ResourceManager.instance.GetDungeonBuff(buff.BuffID);

				if(tableBuff != null)
				{
                    // A buff at or above its table MaxLevel has no next level to preview, so the
                    // popup is closed and system message 6163 is shown instead.
                    if (tableBuff.MaxLevel <= buff.BuffLevel)
                    {
                        OnClickCloseButton();
                        IronUI.MessageBox.ShowSystemMessage(Localization.Get("6163"), false);
                        return;
                    }

					// The banner is cleared on every redraw, so it is visible only between an
					// UPDATE event and HideBuffReinforceComplete.
					Hide( BuffReinforceComplete );

                    DUNGEON_BUFF dungeonBuff = DUNGEON_BUFF.NONE;

                    // The last two decimal digits of the buff id pick its kind: id 1203 gives 3,
                    // which selects the health title and icons. Any other remainder leaves the
                    // title and icons as they were and dungeonBuff at NONE.
                    switch(buff.BuffID % 100)
                    {
                        case 1:
                            ChangedLabelText(BuffReinforceTitle, Localization.Get("6159"));
                            ChangedSpriteImage(BuffReinforceImage, "Buff_Attack");
				            ChangedSpriteImage(BeforeBuff, "Buff_Attack");
                            ChangedSpriteImage(AfterBuff, "Buff_Attack");
                            dungeonBuff = DUNGEON_BUFF.ATTACKUP;
                            break;

                        case 2:
                            ChangedLabelText(BuffReinforceTitle, Localization.Get("6160"));
                            ChangedSpriteImage(BuffReinforceImage, "Buff_Defense");
                            ChangedSpriteImage(BeforeBuff, "Buff_Defense");
                            ChangedSpriteImage(AfterBuff, "Buff_Defense");
                            dungeonBuff = DUNGEON_BUFF.DEFENCEUP;
                            break;

                        case 3:
                            ChangedLabelText(BuffReinforceTitle, Localization.Get("6161"));
                            ChangedSpriteImage(BuffReinforceImage, "Buff_Health");
                            ChangedSpriteImage(BeforeBuff, "Buff_Health");
                            ChangedSpriteImage(AfterBuff, "Buff_Health");
                            dungeonBuff = DUNGEON_BUFF.MAXHPUP;
                            break;
                    }

                    ChangedLabelText(BeforeBuffLevel, string.Format("Lv{0}", buff.BuffLevel));
                    // The preview is one level up, so Lv3 is shown next to Lv4.
                    ChangedLabelText(AfterBuffLevel,  string.Format("Lv{0}", buff.BuffLevel + 1));

                    // The table's text id names a localized format string, and each value below is
                    // inserted as its first argument.
                    string description = Localization.Get( tableBuff.TextValue.ToString() );
                    
					// The second argument picks the value at the current level (false) or after
					// the upgrade (true). The completion banner reuses the upgraded value.
					ChangedLabelText( BeforeBuffValue, string.Format(description, IContents.MyDungeonBuff.AddValue_FromCurrentHandleDungeon( dungeonBuff, false ) ));
                    ChangedLabelText( AfterBuffValue , string.Format(description, IContents.MyDungeonBuff.AddValue_FromCurrentHandleDungeon( dungeonBuff, true  ) ));
                    ChangedLabelText( BuffReinforceValue , string.Format(description, IContents.MyDungeonBuff.AddValue_FromCurrentHandleDungeon( dungeonBuff, true  ) ));

                    Debug.Log("buff.BuffID  " + buff.BuffID);
                    Debug.Log("tableBuff.UpgradePrice  " + tableBuff.UpgradePrice);

                    // Cost grows linearly with the current level: an UpgradePrice of 50 at level 3
                    // shows 150. OnClickConfirmButton compares cash against the same product.
                    ChangedLabelText( CostLabel, (tableBuff.UpgradePrice * buff.BuffLevel).ToString() );
				}
			}
		}

		public void OnClickCloseButton()
		{
			IronLayer.DeleteLayer(this);
		}

        public void OnClickConfirmButton()
        {
            QuaroRo.DungeonBuff buff = IContents.MyDungeonBuff.GetBuffData(
                IContents.MyDungeonBuff.SelectedDungeonBuffID );

			if(buff != null)
			{
				ResDungeonBuff tableBuff = ResourceManager.instance.GetDungeonBuff(buff.BuffID);

				if(tableBuff != null)
				{
                    // Same maximum-level guard as UpdateWindow, applied again at click time.
                    if (tableBuff.MaxLevel <= buff.BuffLevel)
                    {
                        OnClickCloseButton();
                        IronUI.MessageBox.ShowSystemMessage(Localization.Get("6163"), false);
                        return;
                    }

                    // With too few crystals, the shared shortage action runs and no request is
                    // sent.
                    if(IContents.Account.MyCash < tableBuff.UpgradePrice * buff.BuffLevel)
                    {
                        ToolSingleton<IContents>.ByInstance.AllAction_CrystalShortage();
                        return ;
                    }

                    // The request carries only the buff id and is skipped when the network manager
                    // is not valid. The popup is not closed here in either case.
                    if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
                    {
                        Request.Builder rb = Request.CreateBuilder();
                        rb.BuffId = buff.BuffID;
                        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send( MsgID.Msg_UpgradeBuff, rb, 1f );
                    }
                }
            }
        }
		#endregion


		#region 창 응용 영역
		public override void EscapeKeyDown()
		{
			// Escape does nothing while the completion banner is visible.
			if( !IsShow( BuffReinforceComplete ) )
			{
				IronLayer.DeleteTopLayer();
			}
		}
		public override void OnRemoveLayer()
		{
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_BUFFREINFORCEWINDOW:
				InitWindow();
				break;

            case IronEvent.UPDATE_BUFFREINFORCEWINDOW:
                Show( BuffReinforceComplete );
                // Restarts the banner's child tweens so the animation plays again on each upgrade.
                AllTweenReset_InChildrens( BuffReinforceComplete );

                // Invoke finds the method by its name string, so renaming
                // HideBuffReinforceComplete breaks this call without a compile error.
                Invoke("HideBuffReinforceComplete", 2.0f ); // 2초후 완료 표시 닫기.
                break;
			}
		}

        public void HideBuffReinforceComplete()
        {
            Hide(BuffReinforceComplete);
            // The redraw picks up the new level and cost, or closes the popup if the upgrade
            // reached the table maximum.
            UpdateWindow();
        }
        #endregion
        #endregion
    }
}
