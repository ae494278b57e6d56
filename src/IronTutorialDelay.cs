/*
 * Hides the listed objects at start and, once DelayTime seconds of scaled time have passed,
 * activates them and disables this BoxCollider.
 */
using UnityEngine;

public class IronTutorialDelay : MonoBehaviour
{
	public float DelayTime = 1.0f;
	public GameObject[] DelayObject;
	private float m_fTime = 0.0f;

	void Start()
	{
		for (int i = 0; i < DelayObject.Length; i++)
		{
			DelayObject[i].SetActive(false);
		}
	}

	void Update()
	{
		m_fTime += Time.deltaTime;
		// The condition stays true after the delay, so this repeats every frame.
		if (DelayTime <= m_fTime)
		{
			for (int i = 0; i < DelayObject.Length; i++)
			{
				DelayObject[i].SetActive(true);
			}

			GetComponent<BoxCollider>().enabled = false;
		}
	}
}
