// Stand-in for Unity's SceneManager. Scenes are not written: the host registers, for each scene, a
// loader that builds its root objects. A load asked for takes effect at the start of the next frame:
// every object not kept by DontDestroyOnLoad is destroyed, then the scene's loader runs.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		static readonly List<KeyValuePair<string, Action>> s_scenes = new List<KeyValuePair<string, Action>>();
		static int s_active = -1;
		static int s_pending = -1;

		/// <summary>For the host: the next scene of the build, in build order (the first is scene 0).</summary>
		public static void AddScene(string name, Action loader)
		{
			s_scenes.Add(new KeyValuePair<string, Action>(name, loader));
		}

		public static void LoadScene(int sceneBuildIndex)
		{
			if (sceneBuildIndex < 0 || sceneBuildIndex >= s_scenes.Count)
			{
				Debug.LogError("Scene with build index " + sceneBuildIndex + " couldn't be loaded");
				return;
			}
			s_pending = sceneBuildIndex;
		}

		public static void LoadScene(string sceneName)
		{
			int index = s_scenes.FindIndex(s => s.Key == sceneName);
			if (index < 0)
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded");
			else
				s_pending = index;
		}

		public static Scene GetActiveScene()
		{
			return new Scene(s_active, s_active < 0 ? null : s_scenes[s_active].Key);
		}

		internal static void LoadPending()
		{
			if (s_pending < 0)
				return;
			int index = s_pending;
			s_pending = -1;
			foreach (GameObject go in Engine.s_world.ToArray())
				if (!go.m_keepOnLoad)
					Engine.DestroyNow(go);
			s_active = index;
			Debug.Log("Scene " + index + " (" + s_scenes[index].Key + ") loaded");
			s_scenes[index].Value();
		}

		internal static void Reset()
		{
			s_scenes.Clear();
			s_active = -1;
			s_pending = -1;
		}
	}

	public struct Scene
	{
		readonly int m_buildIndex;
		readonly string m_name;

		internal Scene(int p_buildIndex, string p_name)
		{
			m_buildIndex = p_buildIndex;
			m_name = p_name;
		}

		public int buildIndex
		{
			get { return m_buildIndex; }
		}

		public string name
		{
			get { return m_name; }
		}
	}
}
