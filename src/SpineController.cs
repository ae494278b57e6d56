/*
 * Drives a Spine character: Update counts time and plays an "event" animation at random intervals,
 * and touching named body parts plays their reaction, each followed by looping idle.
 */
using UnityEngine;
using Spine.Unity;
using Spine;

public class SpineController : MonoBehaviour {

	public SkeletonAnimation sa;
	private float m_AnimationTimer;
	private float m_TargetTime;
	
	// Use this for initialization
	void Start () {
	}

	void OnEnable()
	{
		// The first event comes 5 to 7 seconds after enabling; later ones every 15 to 17.
		m_TargetTime = Random.Range(5f, 7f);
	}

	// Update is called once per frame
	void Update () {
		UpdateSpineAnimation();
	}

	public void SetAlpha(float alpha)
	{
		sa.skeleton.a = alpha;
	}

	public void OnTouchSpine(GameObject parts)
	{
		if (sa == null)
			return;

		switch (parts.name)
		{
			case "Head":
				SetAnimation("head", false, 1.0f);
				break;
			case "BodyUpper":
				SetAnimation("body_upper", false, 1.0f);
				break;
			case "BodyLower":
				SetAnimation("body_lower", false, 1.0f);
				break;
			case "BodyDown":
				SetAnimation("body_down", false, 1.0f);
				break;
		}
	}
	
	void UpdateSpineAnimation()
	{
		if (sa == null)
			return;

		m_AnimationTimer += Time.deltaTime;
		if (m_AnimationTimer >= m_TargetTime)
		{
			m_AnimationTimer = 0;
			m_TargetTime = Random.Range(15f, 17f);
			SetAnimation("event", false, 1.0f);
		}
	}

	void SetAnimation(string name, bool loop, float speed = 1.0f)
	{
		// Reactions play once on track 1, and looping idle is queued on track 0.
		TrackEntry trackEntry =  sa.state.SetAnimation(1, name, loop);
		trackEntry.timeScale = speed;
		sa.state.AddAnimation(0, "idle", true, 0f);
	}
}
