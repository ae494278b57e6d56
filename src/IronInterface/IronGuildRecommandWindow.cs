/*
 * Shows a guild recommendation window with a guild list and a request list, plus guild create,
 * refresh and search actions. Awake registers the child object names that later GetObjectComponent
 * lookups rely on. When the layer number 0 is reported, the window shows itself if hidden and
 * rebuilds both lists. Creating a guild first checks account level and gold against global data.
 * Incoming UI events either remove the window's layer, rebuild only the request list, or insert
 * the window as a layer.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronGuildRecommandWindow : IronVisibleBase
	{
		/// <summary>
		/// Child object names, registered in Awake and used as lookup keys for GetObjectComponent.
		/// </summary>
		private const string ListMgr = "ListMgr";
		private const string RequestListMgr = "RequestListMgr";
		private const string FindButton = "FindButton";
		private const string FindContents = "FindContents";

		public IronGuildRecommandWindow() 
			: base(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window)
		{
		}

		override protected void Awake()
		{
			base.Awake();

			AddName(ListMgr);
			AddName(RequestListMgr);
			AddName(FindButton);
			AddName(FindContents);

			// Called once every name has been added.
			BuildName();
		}

		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		override public void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		override public void OnChangedLayerNumber( int p_number )
		{
			// Only layer number 0 shows the window and rebuilds its lists; any other number leaves
			// it as it is.
			if( 0 == p_number )
			{
				if( false == IsShow() )
				{
					Show();
				}

				UpdateGuildList();
			}
		}

		public void OnCreateGuildButtonClick()
		{
			int needAccountLevel = ResourceManager.instance.GetGlobalData().CreateGuildCutAccountLevel;
			int needGold = ResourceManager.instance.GetGlobalData().CreateGuildCutGoldValue;

            // Either shortfall blocks creation: with a level requirement of 10 and 5000 gold, an
            // account at level 12 holding 3000 gold still gets the message and no create attempt.
            if (needAccountLevel > IContents.Account.AccountLevel ||
                needGold > IContents.Account.MyGold)
            {
                string text = Localization.Get("366");

                // The level goes in as the first format argument and the gold as the second, each
                // passed through Numbering.
                string strNeedText = string.Format(text, Numbering(needAccountLevel), Numbering(needGold));
                IronUI.MessageBox.Show(strNeedText);
                return;
            }
            IContents.GuildInfor.OnTryCreateGuild();
		}

		public void OnRefreshGuildButtonClick()
		{
            IContents.GuildInfor.RefreshRecommandGuildList();
		}

		public void OnClickFindButton()
		{
			IronUIInputSupport ip = GetObjectComponent<IronUIInputSupport>(FindContents);
			if( null != ip )
			{
				string searchName = ip.Contents;
				// Null or empty search text sends no request.
				if(!string.IsNullOrEmpty(searchName))
				{
					Net.CNetManager.ByInstance.NetFunction.GetGuildList(searchName);
				}
			}
		}

		private void UpdateGuildList()
		{
			IronGuildListMgr listMgr = GetObjectComponent<IronGuildListMgr>(ListMgr);
			if( null != listMgr )
			{
				listMgr.BuildData();
			}

			// Each manager is rebuilt on its own, and a missing one is skipped without affecting
			// the other.
			IronGuildListMgr requestListMgr = GetObjectComponent<IronGuildListMgr>(RequestListMgr);
			if( null != requestListMgr )
			{
				requestListMgr.BuildData();
			}
		}

		override public void OnRemoveLayer()
		{
			Hide();
		}

		override public void OnEventProcess( IronUIEvent p_objEvent )
		{
			IronEvent type = p_objEvent.Type;
			switch( type )
			{
			// Showing the create window, joining, leaving or creating a guild all delete this
			// window's layer.
			case IronEvent.SHOW_GUILD_CREATE_WINDOW:
				{
					IronLayer.DeleteLayer( this );
				}
				break;

			case IronEvent.GUILD_JOIN_EVENT:
				{
					IronLayer.DeleteLayer( this );
				}
				break;

			case IronEvent.GUILD_LEAVE_EVENT:
				{
					IronLayer.DeleteLayer( this );
				}
				break;

			case IronEvent.SUCCESS_GUILD_CREATE:
				{
					IronLayer.DeleteLayer( this );
				}
				break;

			case IronEvent.UPDATE_REQUEST_GUILD_LIST:
				{
					// Only the request list is rebuilt here; the main list waits for the next
					// layer-0 notification.
					IronGuildListMgr requestListMgr = GetObjectComponent<IronGuildListMgr>(RequestListMgr);
					if( null != requestListMgr )
					{
						requestListMgr.BuildData();
					}
				}
				break;

			case IronEvent.SHOW_RECOMMAND_GUILD_WINDOW:
				{
					// Adds the window as a layer; showing and list building happen in
					// OnChangedLayerNumber, not here.
					IronLayer.InsertLayer( this );
				}
				break;
			}
		}
	}
}
