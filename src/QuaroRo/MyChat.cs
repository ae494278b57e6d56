/*
 * Runs the chat-server client. ChattingServerConnect opens a TCP connection with this object as
 * the callback target. Outgoing chat and channel-change requests are ChatMessage objects,
 * serialized to JSON and sent as UTF-16 bytes. The OnSent and OnReceived callbacks decode packets
 * the same way and pass them to CommonAccountChattingLog, which turns them into ChatObject or
 * AnnouncingObject entries in the public lists. Channel changes only when the server sends a
 * ChangeChannel reply, not when the request goes out. OnConnected wipes all logs, so messages from
 * an earlier connection do not survive a reconnect.
 */
using System.Collections.Generic;
using System;
using SocketEngine;
using Newtonsoft.Json;



namespace QuaroRo {
	public class MyChat : INetworkClientCallback{
		/// <summary>
		/// 채팅의 종류
		/// </summary>
		public enum eChatKind{
			Chat = 0,
			GuildChat = 1,
			Announcing = 2,
		}

		public class ChatObject{
			public string UserNickName;
			public string GuildName;
			public string Text;
			public int CharID;
			public long SenderIndex;
			public bool isGuild;
			public eChatKind chatKind;

		}

		public class AnnouncingObject{
			public string UserNickName;
			public string GuildName;
			public long SenderIndex;
			public string UserID;
			public string MsgKind;
			public int ItemID;
			public int HeroID;
			public string HeroGrade;
			public string StrNum;
		}

		//ChattingServer 접속.
		private INetworkClient m_client = new IocpTcpClient();
		/// <summary>
		/// IP and Port are refilled from ClientNetworkManager each time ChattingServerConnect runs,
		/// and no connection is attempted while either one is empty.
		/// </summary>
		public string IP;
		public string Port;
		//채널
		public int Channel {get; set;}

		public List<AnnouncingObject> AnnouncingList{
			get{ return m_lAnnouncingList; 
			}
		}

		private List<AnnouncingObject> m_lAnnouncingList = new List<AnnouncingObject>();

		public List<ChatObject> ChatList{
			get{ return m_lChatList; 
			}
		}

		private List<ChatObject> m_lChatList = new List<ChatObject>();
		private List<ChatObject> m_lGuildChatList = new List<ChatObject>();

		public bool IsConnetintAlive{
			get{
				return m_client.IsConnectionAlive;
			}
		}

		/// <summary>
		/// Entries with isGuild set are dropped here. CommonAccountChattingLog and
		/// ChangedChannelLog never set isGuild, so their entries are always kept.
		/// </summary>
		public void AddChat(ChatObject obj){
			if (!obj.isGuild) {
				m_lChatList.Add (obj);
			}
		}

		public void AddAnnoucing(AnnouncingObject obj){
			m_lAnnouncingList.Add (obj);
		}
		/// <summary>
		/// 채팅 로그 지운다.
		/// </summary>
		public void Clear(){
			m_lChatList.Clear ();
			m_lGuildChatList.Clear ();
			m_lAnnouncingList.Clear ();
		}

		public void Close(){

			// m_client is replaced by a fresh client after closing a live connection, so this
			// instance can connect and send again afterwards.
			if (m_client != null && m_client.IsConnectionAlive) {
				m_client.Disconnect ();
				m_client = new IocpTcpClient();
			}

		}

		/// <summary>
		/// Field mapping: gn is the guild name, si the sender index, slh the character id, snn the
		/// nickname and m the text. A null string field becomes an empty string, which avoids
		/// calling ToString on null.
		/// </summary>
		public void CommonAccountChattingLog(ChatMessage value)
		{
			Debug.Log("CommonAccountChattingLog ChatMessageCmd : " + value.c , GameLogType.ChattingServer);

			if (value.c == (short)ChatProtocolCmd.Chatting) {

				ChatObject obj = new ChatObject();

				if (value.gn == null) {
					obj.GuildName = string.Empty;
				} else {
					obj.GuildName = value.gn.ToString ();
				}

				obj.SenderIndex = value.si;
				obj.CharID =  value.slh;

				if (value.snn == null) {
					obj.UserNickName = string.Empty;
				} else {
					obj.UserNickName = value.snn.ToString ();
				}

				if (value.m == null) {
					obj.Text = string.Empty;	
				} else {
					obj.Text = value.m.ToString ();
				}

				AddChat (obj);
			} else if (value.c == (short)ChatProtocolCmd.Announcement) {
				if (string.IsNullOrEmpty(value.m)) {
					return;
				}

				AnnouncingObject obj = new AnnouncingObject();
				obj.SenderIndex = value.si;
				// Announcement text is split on "///" with empty pieces removed, so an empty field
				// shifts the later fields down. Kind "1" needs five pieces with a numeric fourth:
				// "1///Ann///A7///42///S" gives StrNum "A7", HeroID 42 and HeroGrade "S". Kind "2"
				// needs four pieces: "2///Ann///B///77" gives ItemID 77. Other kinds keep only the
				// kind and nickname. Too few pieces or a non-numeric id drops the message.
				string[] chatMsg = { "///" };

				string[] s = value.m.Split(chatMsg,StringSplitOptions.RemoveEmptyEntries);
				if (s.Length < 2) {
					return;
				}
				obj.MsgKind = s[0];
				obj.UserNickName =s[1];
				if (obj.MsgKind == "1") {
					int heroId;
					if (s.Length < 5 || !int.TryParse(s[3], out heroId)) {
						return;
					}
					obj.StrNum = s[2];
					obj.HeroID = heroId;
					obj.HeroGrade = s[4];

				} else if (obj.MsgKind == "2") {
					int itemId;
					if (s.Length < 4 || !int.TryParse(s[3], out itemId)) {
						return;
					}
					obj.StrNum = s[2];
					obj.ItemID = itemId;
				}
				AddAnnoucing (obj);
			}
		}

		public void ChangedChannelLog(int value)
		{
			// Adds a local line that is never sent, showing the channel number through localized
			// format 474, with SenderIndex -3 and empty name fields.
			ChatObject obj = new ChatObject();
			obj.GuildName = string.Empty;
			obj.CharID = 0;
			obj.UserNickName = string.Empty;
			obj.SenderIndex = -3;
			obj.Text = string.Format (Localization.Get ("474"), value);
			AddChat(obj);
		}


		public void ChangedChannel(int value)
		{
			Debug.Log("<color=yellow>ChangedChannel : "+ value + "</color>" , GameLogType.ChattingServer);

			// Sends only the request, and Channel stays unchanged until OnReceived gets a
			// ChangeChannel reply with no error. If the connection is dead, a message is printed
			// to the console and the request is dropped with no retry.
			ChatMessage chatJson = new ChatMessage();
			chatJson.cn = value;
			chatJson.c = (short)ChatProtocolCmd.ChangeChannel;
			chatJson.ec = (short)ChatErrorCode.NONE;
			chatJson.gi = 0;
			chatJson.gn = String.Empty;
			chatJson.ig = false;
			chatJson.m = String.Empty;
			chatJson.si = MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.UserIdx;
			chatJson.slh = (short)IContents.MyHero.RepresentHeroine.TableNumber;
			chatJson.snn = IContents.Account.NickName;;
			// The JSON is indented and encoded as UTF-16 bytes. OnReceived and OnSent decode with
			// the same two-bytes-per-char layout.
			byte[] message = ChatUtil.BytesFromString(JsonConvert.SerializeObject(chatJson, Formatting.Indented));
			Packet packet = new Packet(message, 0, message.Length);
			if (m_client.IsConnectionAlive)
			{
				m_client.Send(packet);
			}
			else
			{
				ChatUtil.PrintMsg("Disconnected from the server. try again");
			}


		}

		public void MyAccountChatting(string value)
		{

			ChatMessage chatJson = new ChatMessage();
			chatJson.ec = (short)ChatErrorCode.NONE;
			chatJson.c = (short)ChatProtocolCmd.Chatting;
			chatJson.si = MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.UserIdx;
			chatJson.snn = IContents.Account.NickName;;
			chatJson.slh = (short)IContents.MyHero.RepresentHeroine.TableNumber;
			// Channels below 1 are sent as 1; for example, Channel 0 sends cn 1.
			chatJson.cn = Channel >= 1 ? Channel : 1;
			chatJson.gi = 0;
			chatJson.m = value;
			chatJson.ig = false;
			chatJson.gn = string.Empty;
			byte[] message = ChatUtil.BytesFromString(JsonConvert.SerializeObject(chatJson, Formatting.Indented));
			Packet packet = new Packet(message, 0, message.Length);
			if (m_client.IsConnectionAlive)
			{
				m_client.Send(packet);
			}
			else
			{
				ChatUtil.PrintMsg("Disconnected from the server. try again");
			}
		}

		public void OnSent(INetworkClient client, SendStatus status,Packet sentPacket)
		{
			if (status == SendStatus.Success) {

				// A successful send is decoded back, and when it is this user's own chat line it
				// is logged locally through CommonAccountChattingLog.
				string d = ChatUtil.StringFromByteArr(sentPacket.PacketRaw);
				ChatMessage deserializeObject = JsonConvert.DeserializeObject<ChatMessage>(d);

				if (deserializeObject.c == (short)ChatProtocolCmd.Chatting && deserializeObject.si == MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.UserIdx) {
					CommonAccountChattingLog (deserializeObject);
				}

			}

			string msg = "<color=yellow>ChattingServer OnSent. SendStatus : "+ status+ "</color>";
			Debug.Log(msg, GameLogType.ChattingServer);
		}



		public void TestSendAnnouncing(){
		
			// Builds a kind-2 announcement and passes it straight to CommonAccountChattingLog
			// without sending it, so it exercises only the parsing path.
			ChatMessage announcement = new ChatMessage();
			announcement.cn = 0; 
			announcement.c  =  (short)ChatProtocolCmd.Announcement; 
			announcement.ec = 0; 
			announcement.gi = 0; 
			announcement.gn = string.Empty; 
			announcement.ig = false;
			announcement.m = "2///" + IContents.Account.NickName + "///859///1000304";
			announcement.si = -2 ;// 서버 udid;
			announcement.slh = 0; 
			announcement.snn = IContents.Account.NickName;
						

			CommonAccountChattingLog (announcement);


		}

		public void OnReceived(INetworkClient client, Packet receivedPacket)
		{
			// Decodes the same way as ChatUtil.StringFromByteArr, written inline.
			char[] tempChar = new char[receivedPacket.PacketRaw.Length / 2];
			Buffer.BlockCopy(receivedPacket.PacketRaw, 0, tempChar, 0, receivedPacket.PacketRaw.Length);
			string d = new string(tempChar);
			ChatMessage deserializeObject = JsonConvert.DeserializeObject<ChatMessage>(d);

			// A message with any error code other than NONE is ignored, apart from the log line
			// below.
			if (deserializeObject.ec == (short)ChatErrorCode.NONE) {
				if (deserializeObject.c == (short)ChatProtocolCmd.Chatting || deserializeObject.c == (short)ChatProtocolCmd.Announcement) {
					CommonAccountChattingLog (deserializeObject);
				} else if (deserializeObject.c == (short)ChatProtocolCmd.ChangeChannel) {
					// Both this instance's Channel and IContents.MyChat.Channel take the server's
					// value.
					Channel = deserializeObject.cn ;
					IContents.MyChat.Channel = Channel;
				}
			}

			string msg = "<color=purple>ChattingServer OnReceived : NowChannel "+ Channel+ ", ChatErrorCode : "+ (ChatErrorCode)deserializeObject.ec+"</color>";
						
			Debug.Log(msg, GameLogType.ChattingServer);
		}

		public void ChattingServerConnect(){
			
			IP =  MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.ChatIP;
			Port = MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.ChatPort;
			// Connect runs only when no connection is live and both IP and Port are non-empty.
			// Passing this registers the instance for the callbacks.
			if (m_client.IsConnectionAlive == false && !string.IsNullOrEmpty(IP) && !string.IsNullOrEmpty(Port)) {
				m_client.Connect (new ClientOps (this, IP, Port, true, 1000));
			}
		}

		public void OnConnected(INetworkClient client, ConnectStatus status)
		{
			// All three logs are cleared on every connect callback, whatever the status.
			Clear ();

			string msg = "<color=red>ChattingServer OnConnected. IP : "+ IP+ ", Port : "+ Port+  "</color>";
			Debug.Log(msg, GameLogType.ChattingServer);
		}
		public void OnDisconnect(INetworkClient client)
		{
			Debug.Log("<color=cyan>ChattingServer OnDisconnect</color>", GameLogType.ChattingServer);
		}


	}
}
