/*
 * Rewinds and plays, or pauses, the first UISpriteAnimation among its children, which Start
 * caches.
 */
using UnityEngine;

public class IronLobby_MoneyAnimation : MonoBehaviour 
{
    UISpriteAnimation spriteAnim;

    void Start()
    {
        spriteAnim = GetComponentInChildren<UISpriteAnimation>();
    }

    public void PlayAnimation()
    {
        spriteAnim.ResetToBeginning();
        spriteAnim.Play();
    }

    public void StopAnimation()
    {
        spriteAnim.Pause();
    }
}
