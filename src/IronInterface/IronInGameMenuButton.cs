/*
 * Shows or hides the in-game menu button according to the HUD events and the tutorial state, and
 * opens the in-game menu window when it is clicked.
 */
using UnityEngine;
using System;

namespace IronInterface
{
    internal class IronInGameMenuButton : IronInGameController
    {
        private const string MenuButton = "MenuButton";
		private const string Sprite = "Sprite";

		public IronInGameMenuButton() : base(HandlerType.InGame_Game_Menu_Button)
		{
		}

		

		protected override void Awake()
		{
			base.Awake();
            AddName(MenuButton);
			AddName(Sprite);
            BuildName();
		}

		/// <summary>
		/// Runs on every enable. The button is hidden during a tutorial battle; at Story_9_End it
		/// is hidden and the tutorial step advances to TeamLevelUp3_Quest, so the next enable
		/// outside a tutorial battle shows it.
		/// </summary>
		private void OnEnable()
		{
            if(IContents.IsTutorialBattle == true)
            {
                Hide(MenuButton);
                Hide(Sprite);
            }
            else
            {
                if(IContents.TutorialStep.Equals(eTutorialStep.Story_9_End))
                {
                    Hide(MenuButton);
                    Hide(Sprite);

                    IContents.TutorialStep = eTutorialStep.TeamLevelUp3_Quest;
                }
                else
                {
                    Show(MenuButton);
                    Show(Sprite);
                }
            }
		}

        public void OnClickButton()
        {
            // Opens the menu window through CallUI_Common, which passes the SHOW_INGAME_MENU
            // event.
            ToolSingleton<IContents>.ByInstance.CallUI_Common("Ingame/SubLoaderInGameMenuWindow", IronEvent.SHOW_INGAME_MENU);
        }

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SHOW_INGAME:
				case IronEvent.END_BOSS_PRODUNTION:
					Show();
					break;

				case IronEvent.HIDE_INGAME:
                case IronEvent.START_BOSS_PRODUNTION:
					Hide();
					break;
			}
		}
    }
}
