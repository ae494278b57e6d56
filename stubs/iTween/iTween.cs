// Stand-in for the iTween tweening plugin: MoveTo moves an object along a path of points and
// RotateAdd turns it about y, each over its time with its ease, frame by frame. A new move of an
// object takes the place of the one it was making.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInOutSine,
		easeInQuad
	}

	private Vector3[] m_Path;
	private float m_fAddY;
	private float m_fStartY;
	private float m_fTime;
	private float m_fElapsed;
	private EaseType m_eEase;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>Moves the object through the points of "path" (from the first) in "time" seconds.</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		foreach (iTween running in target.GetComponents<iTween>())
		{
			if (running.m_Path == null)
				continue;
			running.enabled = false;
			Destroy(running);
		}
		iTween tween = Begin(target, args);
		tween.m_Path = (Vector3[])args["path"];
		tween.Step();
	}

	/// <summary>Turns the object about y by "y" degrees in "time" seconds.</summary>
	public static void RotateAdd(GameObject target, Hashtable args)
	{
		iTween tween = Begin(target, args);
		tween.m_fAddY = Convert.ToSingle(args["y"]);
		tween.m_fStartY = target.transform.eulerAngles.y;
	}

	static iTween Begin(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.m_fTime = Convert.ToSingle(args["time"]);
		tween.m_eEase = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
		return tween;
	}

	void Update()
	{
		m_fElapsed += Time.deltaTime;
		Step();
		if (m_fElapsed >= m_fTime)
			Destroy(this);
	}

	void Step()
	{
		float t = Ease(m_fTime <= 0f ? 1f : Mathf.Clamp01(m_fElapsed / m_fTime));
		if (m_Path != null)
		{
			float along = t * (m_Path.Length - 1);
			int i = Mathf.Min((int)along, m_Path.Length - 2);
			transform.position = m_Path.Length == 1 ? m_Path[0] : Vector3.Lerp(m_Path[i], m_Path[i + 1], along - i);
		}
		else
		{
			Vector3 angles = transform.eulerAngles;
			angles.y = m_fStartY + m_fAddY * t;
			transform.eulerAngles = angles;
		}
	}

	float Ease(float t)
	{
		switch (m_eEase)
		{
			case EaseType.easeInOutSine:
				return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
			case EaseType.easeInQuad:
				return t * t;
			default:
				return t;
		}
	}
}
