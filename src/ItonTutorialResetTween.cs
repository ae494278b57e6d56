/*
 * Restarts the attached UITweener from its beginning each time this object is enabled.
 */
using UnityEngine;

public class ItonTutorialResetTween : MonoBehaviour
{
    private UITweener tween;
    void OnEnable()
    {
        tween = GetComponent<UITweener>();
        tween.ResetToBeginning();
        tween.PlayForward();
    }
}
