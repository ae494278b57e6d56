/*
 * Shows the avatar's combo counter, polled every frame. When the count is at least one and differs
 * from the last value shown, the number label is rewritten and the Combo child's tweens restart. A
 * count below one hides the control. Production and controller events show or hide only the Combo
 * child.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronInGameCombo : IronInGameController 
	{
		const string Combo		= "Combo";
		const string Combo_Num	= "Combo_Num";
		
		int nowCombo;

		#region Impl IronHandler
		public IronInGameCombo() : base(HandlerType.InGame_Combo)
		{

		}
		#endregion

		#region Impl MonoBehaviour
		protected override void Awake()
		{
			base.Awake();
			AddName(Combo);
			AddName(Combo_Num);	
			
			BuildName();
		}
	
		void Update () 
		{
			// With no avatar nothing is polled, so whatever is shown stays as it is.
			if( csSceneMgr.instance.GetGameManager().Avatar == null )
				return;
			
			int iCountCombo = csSceneMgr.instance.GetGameManager().Avatar.Status.ComboCount;
			
			if( 1 <= iCountCombo ) 
			{
				if( nowCombo != iCountCombo ) {
					Show();
					
					nowCombo = iCountCombo;
					ChangedLabelText(Combo_Num, nowCombo.ToString());
					AllTweenReset_InChildrens(Combo);
				}
			}else
			{
				Hide();
				// Storing the low count makes the next count of one or more differ. So the
				// sequence 3, 0, 3 shows 3 twice, with the tweens replayed each time.
				nowCombo = iCountCombo;
			}
			
		}
		#endregion
		
		public override void OnEventProcess(IronUIEvent p_objEvent) 
		{
			switch( p_objEvent.Type ) 
			{
			case(IronEvent.SHOW_INGAME):
			case(IronEvent.SHOW_INGAME_CONTROLLER):
			case(IronEvent.END_BOSS_PRODUNTION):
			case(IronEvent.END_SKILL_PRODUNTION):				
				Show(Combo); 
				break;
			case(IronEvent.HIDE_INGAME):
			case(IronEvent.HIDE_INGAME_CONTROLLER):
			case(IronEvent.START_BOSS_PRODUNTION):
			case(IronEvent.START_SKILL_PRODUNTION):
				Hide(Combo);
				break;
			}
		}
	}
}
