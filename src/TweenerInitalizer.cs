using UnityEngine;

/// <summary>
/// Plays the tweens of its object and of those under it again from their start.
/// </summary>
public class TweenerInitalizer : MonoBehaviour
{
	public void Init()
	{
		foreach (UITweener tween in GetComponentsInChildren<UITweener>(true))
		{
			tween.Play(true);
			tween.ResetToBeginning();
		}
	}
}
