/*
 * Provides a popup command line. F1 fires SYSTEM_SHOW_LOG_WINDOW, and this object catches that
 * same event to insert itself as a layer and clear its input. While shown, Enter splits non-empty
 * input on spaces and passes the words to IContents.SendCommand, and closes the layer when the
 * input is empty. All key handling is skipped while the chatting window is the top layer.
 */
using IronUI;
using UnityEngine;

namespace IronInterface
{
	public class SuperCommandLine : IronShadowPopupHeader
	{
		private const string InputController = "Input";

		private bool m_bUpdateLine = false;

		public SuperCommandLine()
			: base(HandlerType.System_Super_Command)
		{
		}

		protected override void Awake()
		{
			base.Awake();

			AddName(InputController);
			BuildName();
			// Subscribes to the very event that F1 fires, so opening always goes through
			// OnEventProcess.
			Collector.Current.AddCatchEvent(IronEvent.SYSTEM_SHOW_LOG_WINDOW, this);
		}

		#region [ Button ]
		public void CloseButtonClick()
		{
			IronLayer.DeleteLayer(this);
		}
		#endregion

		public override void OnChangedLayerNumber(int p_number)
		{
			// Show is called only when the reported layer number is 0.
			if (p_number == 0)
			{
				Show();
			}
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteLayer(this);
		}

		public override void OnRemoveLayer()
		{
			UIInput pCtrl = GetObjectComponent<UIInput>(InputController);
			if (pCtrl != null)
			{
				pCtrl.isSelected = false;
			}

			Hide();
		}

		void ShotCommandLine(string p_commandLine)
		{
			if (!string.IsNullOrEmpty(p_commandLine))
			{
				// Repeated spaces give empty entries. For example, "a  b" splits into three words,
				// the middle one empty.
				string[] pCommand = p_commandLine.Split(' ');
				if (!ToolSingleton<IContents>.ByInstance.SendCommand(pCommand))
				{
				}
			}
		}
		void NextUpdata()
		{
			m_bUpdateLine = false;
		}

		void Update()
		{
			if(m_bUpdateLine)
				return;

			Layer pCurLayer = IronLayer.GetLastLayer();
			if (pCurLayer != null)
			{
				if(pCurLayer.GetHandlerCode() == IronInterface.HandlerType.LobbyScene_Chatting_Window)
					return;
			}
			
			if (Input.GetKeyDown(KeyCode.Return))
			{
				if (IsShow())
				{
					UIInput pCtrl = GetObjectComponent<UIInput>(InputController);
					if (pCtrl != null && !pCtrl.value.Equals(string.Empty))
					{
						ShotCommandLine(pCtrl.value);
						// Clearing the value and calling UpdateLabel leaves the field empty for
						// the next command.
						pCtrl.value = string.Empty;

						pCtrl.UpdateLabel();
					}
					else
					{
						IronLayer.DeleteLayer(this);
					}
				}
			}
			
			if (Input.GetKeyDown(KeyCode.F1))
			{
				if (!IsShow())
				{
					IronUIEvent.ShotEvent(IronEvent.SYSTEM_SHOW_LOG_WINDOW);
					// Update returns early until NextUpdata clears this flag 0.1 seconds later.
					m_bUpdateLine = true;
					Invoke("NextUpdata", 0.1f);
				}

			}
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SYSTEM_SHOW_LOG_WINDOW:
					IronLayer.InsertLayer(this);

					UIInput pLine = GetObjectComponent<UIInput>(InputController);
					if (pLine != null)
					{
						pLine.value = string.Empty;
					}
					break;
			}
		}
	}
}
