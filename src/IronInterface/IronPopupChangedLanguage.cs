/*
 * Lobby popup shown after the language setting changes, offering to restart the app. It opens on
 * SHOW_CHANGEDLANGUAGE and either just closes, or stores the chosen language under the "Language"
 * preference key and restarts.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronPopupChangedLanguage : IronObject
	{		
		public IronPopupChangedLanguage() : base(HandlerType.LobbyScene_ChangedLanguage){}
		#region 상속
		protected override void Awake()
		{
			base.Awake();
			BuildName();
		}

		void Start()
		{
			CatchEvent();
		}

		void CatchEvent()
		{
			Collector.Current.AddCatchEvent( IronEvent.SHOW_CHANGEDLANGUAGE, this.gameObject.GetComponent<IronInterpreter>() );
		}
		#endregion
		#region 변형
		public void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();
		}

		public void OnClickCloseButton()
		{
			IronLayer.DeleteLayer(this);
		}

		// 앱 재시작을 눌렀을 시 언어 설정을 저장하고 앱을 재시작한다.
		public void OnClickRestartAppButton()
		{
			// The selection from IContents.LanguageString is written before RestartApp is called,
			// so the preference is set before the app goes down.
			PlayerPrefs.SetString( "Language", ToolSingleton<IContents>.ByInstance.LanguageString );
			ApplicationManager.RestartApp();
		}
		#endregion
		#region 창 응용 영역
		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		public override void OnRemoveLayer()
		{
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_CHANGEDLANGUAGE:
				InitWindow();
				break;
			}
		}
		#endregion
	}
}
