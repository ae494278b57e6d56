/*
 * Shows a text popup that fades out on its own after a timeout. SetText resets the timer, writes
 * the label and shows the popup. Update then counts deltaTime up to the target and starts the
 * alpha tween once. When the tween finishes, EndHide disables it and hides the popup. Start must
 * have run before SetText, because m_ta is fetched there.
 */
using UnityEngine;
namespace IronInterface
{
	public class IronItemDescToolTip : IronObject 
	{
		private const string WeaponEffectDesc = "WeaponEffectDesc";
		/// <summary>
		/// Seconds the text stays fully visible; set per call by SetText, 3 s by default.
		/// </summary>
		private float m_fTargetTime = 0.0f;
		private float m_fTimer = 0.0f;
		private TweenAlpha m_ta = null;

		public IronItemDescToolTip() : base(IronInterface.HandlerType.LobbyScene_Item_Tool_Tip_Detail) {}
		protected override void Awake()
		{
			base.Awake();

			AddName(WeaponEffectDesc);
			
			BuildName();
		}

		private void Start()
		{
			this.m_ta = this.GetComponent<TweenAlpha>();
			this.m_ta.enabled = false;
			this.m_ta.onFinished.Add(new EventDelegate(new EventDelegate.Callback(this.EndHide)));

			Hide();
		}

		private void Update()
		{
			if(this.m_fTimer < this.m_fTargetTime)
			{
				this.m_fTimer += Time.deltaTime;
			}
			else
			{
				// The enabled check starts the fade only once, instead of restarting it every
				// frame after the timeout.
				if(this.m_ta.enabled == false)
					this.StartHide();
			}
		}

		private void StartHide()
		{
			this.m_ta.enabled = true;
			this.m_ta.ResetToBeginning();
		}

		private void EndHide()
		{
			this.m_ta.enabled = false;
			Hide();
		}

		public void SetText(string textdata, float timer = 3.0f)
		{
			// Rewinds and stops a fade that may be running, so new text appears at full alpha.
			this.m_ta.ResetToBeginning();
			this.m_ta.enabled = false;

			this.m_fTargetTime = timer;
			this.m_fTimer = 0.0f;

			ChangedLabelText(WeaponEffectDesc, textdata);

			Show();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteLayer(this);
		}

		public override void OnChangedLayerNumber(int p_number){}
		
		public override void OnRemoveLayer()
		{
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{

		}
	}
}
