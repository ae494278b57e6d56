// The part of Unity that runs the game: the world of live objects, the frame loop (Start, Update,
// Invoke, coroutines, LateUpdate, end-of-frame destroys), messages called by name, Instantiate and
// quitting. Unity's API has no such class: the host program (example/) and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The game's frame rate is 30: every frame advances the clock by this much.</summary>
		public const float FrameTime = 1f / 30f;

		/// <summary>The root objects of the world, oldest first.</summary>
		internal static readonly List<GameObject> s_world = new List<GameObject>();
		static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
		static bool s_quitCancelled;
		static bool s_quitting;

		/// <summary>Application.Quit ran and no OnApplicationQuit cancelled it.</summary>
		public static bool HasQuit { get; private set; }

		/// <summary>The last address that Application.OpenURL was given.</summary>
		public static string LastOpenedURL { get; internal set; }

		internal struct Invocation
		{
			public readonly string MethodName;
			public float Time;
			public readonly float Repeat;

			public Invocation(string methodName, float time, float repeat)
			{
				MethodName = methodName;
				Time = time;
				Repeat = repeat;
			}
		}

		/// <summary>Runs frames until that many have run or the program quits.</summary>
		public static void Run(int frames)
		{
			for (int i = 0; i < frames && !HasQuit; i++)
				Step();
		}

		/// <summary>One frame. A scene asked for since the last frame is loaded first.</summary>
		public static void Step()
		{
			SceneManager.LoadPending();
			Time.Advance();
			List<MonoBehaviour> scripts = Scripts();
			foreach (MonoBehaviour mb in scripts)
			{
				if (Runs(mb) && !mb.m_started)
				{
					mb.m_started = true;
					CallMessage(mb, "Start", null, false);
				}
			}
			// No FixedUpdate is delivered here; Unity calls it on a fixed timestep.
			foreach (MonoBehaviour mb in scripts)
				if (Runs(mb) && mb.m_started)
					CallMessage(mb, "Update", null, false);
			foreach (MonoBehaviour mb in scripts)
				RunInvokes(mb);
			foreach (MonoBehaviour mb in scripts)
				RunCoroutines(mb, false);
			foreach (MonoBehaviour mb in scripts)
				if (Runs(mb) && mb.m_started)
					CallMessage(mb, "LateUpdate", null, false);
			foreach (MonoBehaviour mb in scripts)
				RunCoroutines(mb, true);
			Input.EndFrame();
			RunDestroyQueue();
		}

		/// <summary>A clean world: every object gone (without messages), the clock, input, scenes,
		/// preferences and loaded resources back to their start.</summary>
		public static void Reset()
		{
			foreach (GameObject go in AllGameObjects())
			{
				foreach (Component c in go.m_components)
					c.m_destroyed = true;
				go.m_destroyed = true;
			}
			s_world.Clear();
			s_destroyQueue.Clear();
			HasQuit = false;
			LastOpenedURL = null;
			Time.Reset();
			Random.InitState(0);
			Input.EndFrame();
			Screen.Reset();
			SceneManager.Reset();
			PlayerPrefs.Reset();
			Resources.Reset();
		}

		/// <summary>Delivers a message (OnApplicationPause, OnApplicationFocus, ...) to every script.</summary>
		public static void SendToAll(string message, object value)
		{
			foreach (MonoBehaviour mb in Scripts())
				if (mb)
					CallMessage(mb, message, value, true);
		}

		internal static void Quit()
		{
			if (s_quitting)
				return;
			s_quitting = true;
			s_quitCancelled = false;
			SendToAll("OnApplicationQuit", null);
			s_quitting = false;
			if (!s_quitCancelled)
				HasQuit = true;
		}

		internal static void CancelQuit()
		{
			if (s_quitting)
				s_quitCancelled = true;
		}

		static bool Runs(MonoBehaviour mb)
		{
			return mb && mb.m_awoken && mb.isActiveAndEnabled;
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> result = new List<MonoBehaviour>();
			foreach (GameObject go in AllGameObjects())
				foreach (Component c in go.m_components)
					if (c is MonoBehaviour && !c.m_destroyed)
						result.Add((MonoBehaviour)c);
			return result;
		}

		/// <summary>Every live object of the world, each root followed by its children.</summary>
		internal static List<GameObject> AllGameObjects()
		{
			List<GameObject> result = new List<GameObject>();
			foreach (GameObject root in s_world.ToArray())
				Collect(root, result);
			return result;
		}

		static void Collect(GameObject go, List<GameObject> result)
		{
			if (go.m_destroyed)
				return;
			result.Add(go);
			foreach (Transform child in go.transform.m_children.ToArray())
				Collect(child.gameObject, result);
		}

		/// <summary>Active objects only, as Unity's FindObjectOfType.</summary>
		internal static IEnumerable<Object> LiveObjects(Type type)
		{
			foreach (GameObject go in AllGameObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				if (type.IsInstanceOfType(go))
					yield return go;
				foreach (Component c in go.m_components.ToArray())
					if (!c.m_destroyed && type.IsInstanceOfType(c))
						yield return c;
			}
		}

		/// <summary>Brings each component of the object and its children up to date with its active
		/// state: Awake once, then OnEnable or OnDisable as it turns on or off.</summary>
		internal static void UpdateActivation(GameObject go)
		{
			if (go.m_asset || go.m_destroyed)
				return;
			bool active = go.activeInHierarchy;
			foreach (Component c in go.m_components.ToArray())
			{
				if (c.m_destroyed || !(c is MonoBehaviour))
					continue;
				if (active && !c.m_awoken)
				{
					c.m_awoken = true;
					CallMessage(c, "Awake", null, false);
				}
				bool enable = go.activeInHierarchy && ((Behaviour)c).enabled && !c.m_destroyed;
				if (enable && !c.m_enabledCalled)
				{
					c.m_enabledCalled = true;
					CallMessage(c, "OnEnable", null, false);
				}
				else if (!enable && c.m_enabledCalled)
				{
					c.m_enabledCalled = false;
					CallMessage(c, "OnDisable", null, false);
				}
				if (!go.activeInHierarchy)
					((MonoBehaviour)c).StopAllCoroutines();
			}
			foreach (Transform child in go.transform.m_children.ToArray())
				UpdateActivation(child.gameObject);
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}

		static void RunDestroyQueue()
		{
			foreach (KeyValuePair<Object, float> entry in s_destroyQueue.ToArray())
			{
				if (entry.Value > Time.time + 0.0001f)
					continue;
				s_destroyQueue.Remove(entry);
				DestroyNow(entry.Key);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_destroyed)
				return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform.m_children.ToArray())
					DestroyNow(child.gameObject);
				foreach (Component c in go.m_components.ToArray())
					Dispose(c);
				go.m_destroyed = true;
				if (go.transform.m_parent != null)
					go.transform.m_parent.m_children.Remove(go.transform);
				s_world.Remove(go);
				return;
			}
			Component component = obj as Component;
			if (component is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted.");
				return;
			}
			if (component != null)
			{
				Dispose(component);
				component.gameObject.m_components.Remove(component);
				return;
			}
			obj.m_destroyed = true;
		}

		static void Dispose(Component c)
		{
			if (c.m_destroyed)
				return;
			if (c.m_enabledCalled)
			{
				c.m_enabledCalled = false;
				CallMessage(c, "OnDisable", null, false);
			}
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				mb.StopAllCoroutines();
				mb.CancelInvoke();
			}
			if (c.m_awoken)
				CallMessage(c, "OnDestroy", null, false);
			c.m_destroyed = true;
		}

		internal static Transform TransformOf(Object obj)
		{
			if (obj is GameObject)
				return ((GameObject)obj).transform;
			if (obj is Component)
				return ((Component)obj).transform;
			return null;
		}

		/// <summary>A game object is copied with its children and components (their serialized
		/// fields, with references inside the copy pointing at the copy); a component comes back as
		/// the same component of the copied object; anything else is copied as it is.</summary>
		internal static Object Instantiate(Object original, Transform parent)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			Component component = original as Component;
			GameObject source = component != null ? component.gameObject : original as GameObject;
			if (source == null)
			{
				Object copy = original.CloneObject();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = CopyTree(source, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields((Component)pair.Key, (Component)pair.Value, map);
			root.name = source.name + "(Clone)";
			if (parent != null)
				root.transform.SetParent(parent, false);
			else
				s_world.Add(root);
			UpdateActivation(root);
			return component != null ? map[component] : root;
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name, true);
			copy.m_asset = false;
			copy.m_activeSelf = source.m_activeSelf;
			copy.layer = source.layer;
			copy.tag = source.tag;
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.m_components)
			{
				if (c is Transform || c.m_destroyed)
					continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.m_gameObject = copy;
				if (c is Behaviour)
					((Behaviour)cc).enabled = ((Behaviour)c).enabled;
				copy.m_components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.m_children)
			{
				GameObject childCopy = CopyTree(child.gameObject, map);
				childCopy.transform.m_parent = copy.transform;
				copy.transform.m_children.Add(childCopy.transform);
			}
			return copy;
		}

		/// <summary>Public fields and [SerializeField] ones, as Unity's serializer copies them.</summary>
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
						continue;
					object value;
					if (TryCopyValue(f.GetValue(from), map, 0, out value))
						f.SetValue(to, value);
				}
			}
		}

		static bool TryCopyValue(object value, Dictionary<Object, Object> map, int depth, out object copy)
		{
			copy = value;
			// A null stays null here; Unity's serializer puts a new instance in a null field of a
			// [Serializable] class type.
			if (value == null || value is string || value.GetType().IsValueType)
				return true;
			if (value is Object)
			{
				Object mapped;
				if (map.TryGetValue((Object)value, out mapped))
					copy = mapped;
				return true;
			}
			if (depth > 8)
				return false;
			Type type = value.GetType();
			if (type.IsArray)
			{
				Array source = (Array)value;
				Array array = Array.CreateInstance(type.GetElementType(), source.Length);
				for (int i = 0; i < source.Length; i++)
				{
					object element;
					TryCopyValue(source.GetValue(i), map, depth + 1, out element);
					array.SetValue(element, i);
				}
				copy = array;
				return true;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value)
				{
					object element;
					TryCopyValue(item, map, depth + 1, out element);
					list.Add(element);
				}
				copy = list;
				return true;
			}
			if (!type.IsDefined(typeof(SerializableAttribute), false))
				return false;
			copy = Activator.CreateInstance(type, true);
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				object element;
				if (!f.IsDefined(typeof(NonSerializedAttribute), false) && TryCopyValue(f.GetValue(value), map, depth + 1, out element))
					f.SetValue(copy, element);
			}
			return true;
		}

		/// <summary>Calls the method of that name, if the script declares one; an IEnumerator that it
		/// returns runs as a coroutine. An exception is logged, as Unity does, and the frame goes on.</summary>
		internal static bool CallMessage(Component target, string methodName, object value, bool hasValue)
		{
			MethodInfo method = FindMethod(target.GetType(), methodName, hasValue);
			if (method == null)
				return false;
			IEnumerator routine = Invoke(target, method, value) as IEnumerator;
			MonoBehaviour mb = target as MonoBehaviour;
			// Any message may be a coroutine here; Unity does not let Update be one.
			if (routine != null && mb != null && mb.gameObject.activeInHierarchy)
				mb.StartCoroutine(routine);
			return true;
		}

		internal static object Call(Component target, string methodName, object value, bool hasValue)
		{
			MethodInfo method = FindMethod(target.GetType(), methodName, hasValue);
			if (method == null)
			{
				Debug.LogError("Method " + methodName + " not found on " + target.GetType().Name);
				return null;
			}
			return Invoke(target, method, value);
		}

		static object Invoke(Component target, MethodInfo method, object value)
		{
			try
			{
				return method.Invoke(target, method.GetParameters().Length == 1 ? new object[] { value } : null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		static MethodInfo FindMethod(Type type, string methodName, bool hasValue)
		{
			string key = type.FullName + ":" + methodName + ":" + hasValue;
			MethodInfo found;
			if (s_methods.TryGetValue(key, out found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				MethodInfo withoutValue = null;
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != methodName || m.IsGenericMethod)
						continue;
					int count = m.GetParameters().Length;
					if (count == 1 && hasValue)
						found = m;
					else if (count == 0)
						withoutValue = m;
				}
				if (found == null)
					found = withoutValue;
			}
			s_methods[key] = found;
			return found;
		}

		static void RunInvokes(MonoBehaviour mb)
		{
			if (!mb || !mb.gameObject.activeInHierarchy)
				return;
			for (int i = 0; i < mb.m_invokes.Count; i++)
			{
				Invocation inv = mb.m_invokes[i];
				if (inv.Time > Time.time + 0.0001f)
					continue;
				if (inv.Repeat > 0f)
				{
					inv.Time += inv.Repeat;
					mb.m_invokes[i] = inv;
				}
				else
				{
					mb.m_invokes.RemoveAt(i--);
				}
				Call(mb, inv.MethodName, null, false);
				if (!mb)
					return;
			}
		}

		static void RunCoroutines(MonoBehaviour mb, bool endOfFrame)
		{
			if (!mb)
				return;
			foreach (Coroutine co in mb.m_coroutines.ToArray())
				if (!co.m_done && (co.m_wait is WaitForEndOfFrame) == endOfFrame && Ready(co))
					Resume(co);
		}

		static bool Ready(Coroutine co)
		{
			if (co.m_wait is WaitForSeconds)
				return Time.time + 0.0001f >= co.m_waitUntil;
			if (co.m_wait is Coroutine)
				return ((Coroutine)co.m_wait).m_done;
			if (co.m_wait is WaitForEndOfFrame)
				return true;
			return Time.frameCount > co.m_waitFrame;
		}

		/// <summary>Runs the coroutine to its next yield; a yielded IEnumerator runs nested in it.</summary>
		internal static void Resume(Coroutine co)
		{
			while (!co.m_done)
			{
				IEnumerator top = co.m_stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					co.Stop();
					return;
				}
				if (co.m_done)
					return;
				if (!more)
				{
					co.m_stack.Pop();
					if (co.m_stack.Count == 0)
						co.Stop();
					continue;
				}
				object yielded = top.Current;
				if (yielded is IEnumerator)
				{
					co.m_stack.Push((IEnumerator)yielded);
					continue;
				}
				co.m_wait = yielded;
				co.m_waitFrame = Time.frameCount;
				if (yielded is WaitForSeconds)
					co.m_waitUntil = Time.time + ((WaitForSeconds)yielded).m_seconds;
				return;
			}
		}
	}
}
