using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using JalmeRia.Protocol;
using UnityEngine;

/// <summary>
/// The game's connection to its servers: the game server's address, and those of the chat and
/// sync servers, given by the start scene. The flags say what kind of build this is. Each request
/// goes to the game server as the body of an HTTP POST; its reply sets the server's clock and the
/// account's currencies (when it carries them), then goes to the reader of its message id (the
/// player's data reads them: ReplyReaders).
/// </summary>
public class ClientNetworkManager : MonoSingletonWithCreateDontDestory<ClientNetworkManager>
{
	private static readonly HttpClient s_http = new HttpClient();

	public bool IsLive;
	public bool IsFpsView;
	public bool IsCheat;

	public string ServerURL { get; private set; }
	public string ChatIP { get; private set; }
	public string ChatPort { get; private set; }
	public string SyncIP { get; private set; }
	public string SyncPort { get; private set; }

	/// <summary>The signed-in user and session, sent with every request.</summary>
	public long UserIdx { get; set; }
	public string SessionID { get; set; }

	private int m_nCmdSeq;

	/// <summary>How many requests wait for their replies.</summary>
	public int WaitingCount { get; private set; }
	private Dictionary<MsgID, Action<Response>> m_pReaders = new Dictionary<MsgID, Action<Response>>();

	public void Init(string p_url, string p_chatIP, string p_chatPort, string p_syncIP, string p_syncPort)
	{
		ServerURL = p_url;
		ChatIP = p_chatIP;
		ChatPort = p_chatPort;
		SyncIP = p_syncIP;
		SyncPort = p_syncPort;
		Net.CNetManager.Instance.Connect(SyncIP + ":" + SyncPort);
		IContents.MyChat.ChattingServerConnect();
		if (IsCheat)
			MonoSingletonWithCreateDontDestory<DevCheatManager>.Instance.Init();
	}

	protected override void Awake()
	{
		base.Awake();
		ReplyReaders.Join(this);
	}

	private void Update()
	{
		Net.CNetManager.Instance.Update();
	}

	/// <summary>Whoever reads the replies to a message id.</summary>
	public void SetReader(MsgID p_msgID, Action<Response> p_reader)
	{
		m_pReaders[p_msgID] = p_reader;
	}

	/// <summary>
	/// Sends the request with the header that no caller sets (message id, user, session, sequence
	/// and version). While its reply takes longer than the wait time (when there is one), the busy
	/// mark is up.
	/// </summary>
	public void Send(MsgID p_msgID, Request.Builder p_request, float p_waitTime = 0f)
	{
		p_request.SetMsgId(p_msgID);
		p_request.SetUserIdx(UserIdx);
		p_request.SetCmdSeq(++m_nCmdSeq);
		p_request.SetVersion(JalmeRia.Protocol.Version.DefaultInstance);
		if (!string.IsNullOrEmpty(SessionID))
			p_request.SetSessionId(SessionID);
		StartCoroutine(Post(p_msgID, p_request.Build().ToByteArray(), p_waitTime));
	}

	IEnumerator Post(MsgID p_msgID, byte[] p_body, float p_waitTime)
	{
		WaitingCount++;
		Task<byte[]> reply = PostAsync(p_body);
		string waitTag = "Network" + m_nCmdSeq;
		bool isWaiting = false;
		float elapsed = 0f;
		while (!reply.IsCompleted)
		{
			yield return null;
			elapsed += Time.unscaledDeltaTime;
			if (!isWaiting && p_waitTime > 0f && elapsed >= p_waitTime)
			{
				IronUI.Wait.Show(waitTag);
				isWaiting = true;
			}
		}
		if (isWaiting)
			IronUI.Wait.Hide(waitTag);
		WaitingCount--;

		if (reply.IsFaulted)
		{
			Debug.LogError(string.Format("{0} failed : {1}", p_msgID, reply.Exception.GetBaseException().Message));
			yield break;
		}
		Response response = Response.ParseFrom(reply.Result);
		if (response.HasServerTime)
			MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.SetTime(response.ServerTime);
		if (response.HasUser)
			IContents.Account.SetCoinsFromSvrData(response.User);
		Action<Response> reader;
		if (m_pReaders.TryGetValue(response.MsgId, out reader))
			reader(response);
		else
			Debug.Log(string.Format("{0} : {1}, no reader", response.MsgId, response.ErrorCode));
	}

	async Task<byte[]> PostAsync(byte[] p_body)
	{
		ByteArrayContent content = new ByteArrayContent(p_body);
		content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
		HttpResponseMessage reply = await s_http.PostAsync(ServerURL, content);
		reply.EnsureSuccessStatusCode();
		return await reply.Content.ReadAsByteArrayAsync();
	}
}
