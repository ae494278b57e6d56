using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads assets over the coming frames: one request a frame, in the order asked, handed to its
/// callback with the request's extra values. A request taken back before then is dropped.
/// </summary>
public class AsyncLoadManager : MonoSingletonWithCreateDontDestory<AsyncLoadManager>
{
	class Request
	{
		public string Path;
		public string File;
		public Type Type;
		public object Owner;
		public OnCompletedAsyncLoad Callback;
		public object[] Params;
	}

	private List<Request> m_Requests = new List<Request>();

	public void ReqLoadAsync(string p_path, string p_file, Type p_type, object p_owner, OnCompletedAsyncLoad p_callback, params object[] p_params)
	{
		Request request = new Request();
		request.Path = p_path;
		request.File = p_file;
		request.Type = p_type;
		request.Owner = p_owner;
		request.Callback = p_callback;
		request.Params = p_params;
		m_Requests.Add(request);
	}

	public void RemoveLoadAsync(object p_owner)
	{
		m_Requests.RemoveAll(request => request.Owner == p_owner);
	}

	public void RemoveLoadAsync(string p_path, string p_file, object p_owner)
	{
		m_Requests.RemoveAll(request => request.Owner == p_owner && request.Path == p_path && request.File == p_file);
	}

	void Update()
	{
		if (m_Requests.Count == 0)
			return;
		Request request = m_Requests[0];
		m_Requests.RemoveAt(0);
		UnityEngine.Object asset = Resources.Load(ResManager.ResourcePath(request.Path, request.File), request.Type);
		request.Callback(asset, request.Params);
	}
}
