/*
 * Character-select preview with a loading bar. Init starts two coroutines that share
 * tempGageValue. InitCo shows each character in turn, then hides them, leaves the first visible
 * and sets the value to 1. SmoothLoadingGage fills the bar and sends
 * SHOW_CHARACTER_SELECTED_WINDOW only after both finish.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using IronInterface;

public class SelectStartCharacter : MonoBehaviour
{
    public GameObject[] m_arrSelectCharacter;
    private float tempGageValue = 0.0f;
    /// <summary>
    /// Hides every character, then shows the one at nIdx.
    /// </summary>
    public void SetSelectCharacterByIdx(int nIdx)
    {
        for(int i = 0; i < m_arrSelectCharacter.Length; ++i)
        {
            if(m_arrSelectCharacter[i] != null)
            {
                m_arrSelectCharacter[i].SetActive(false);
            }
        }

        if(m_arrSelectCharacter[nIdx] != null)
        {
            m_arrSelectCharacter[nIdx].SetActive(true);
        }
    }


    public void Init(UIProgressBar loadingGage)
    {
        // Character Animation.
        loadingGage.value = 0.0f;
        StartCoroutine(InitCo(loadingGage));
        StartCoroutine(SmoothLoadingGage(loadingGage));
    }

    IEnumerator InitCo(UIProgressBar loadingGage)
    {
        tempGageValue = 0.0f;
        for (int i = 0; i < m_arrSelectCharacter.Length; ++i)
        {
            m_arrSelectCharacter[i].SetActive(true);
            // Each character stays visible for 1.5 s before the next one appears, so three
            // characters take 4.5 s.
            yield return new WaitForSeconds(1.5f);
        }

        for (int i = 0; i < m_arrSelectCharacter.Length; ++i)
        {
            m_arrSelectCharacter[i].SetActive(false);

            yield return null;
            yield return null;
        }

        m_arrSelectCharacter[0].SetActive(true);
        // Setting the value to 1 tells SmoothLoadingGage that the preview cycle is done.
        tempGageValue = 1.0f;
    }

    IEnumerator SmoothLoadingGage(UIProgressBar loadingGage)
    {
        float preGage = 0;
        bool bWhlie = true;
        float gageValue = 0;
        yield return null;
        yield return null;
        // The loop continues until InitCo has finished and the bar has reached 0.98.
        while (tempGageValue < 1.0f || bWhlie)
        {
            // gageValue grows by 0.2 per second of delta, so the bar reaches 0.98 after about 4.9
            // s; Lerp clamps the value at 1.
            gageValue += Time.deltaTime * 0.2f;
            preGage = Mathf.Lerp(0, 1, gageValue);

            if (preGage >= 0.98f)
                bWhlie = false;

            loadingGage.value = preGage;
            yield return new WaitForFixedUpdate();
        }
        
        loadingGage.value = 1;
        yield return null;
        yield return null;
        // The selection window event is sent only after the bar has been forced to full and two
        // more frames have passed.
        IronUI.UIEvent.Send(IronEvent.SHOW_CHARACTER_SELECTED_WINDOW);
    }

}
