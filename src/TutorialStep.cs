/*
 * Represents one tutorial step: objects to activate, a queue of NPC guide messages, an optional
 * tooltip text and indicator, and whether time should stop. Active shows the objects, takes one
 * message into the static UI widgets that all steps share, sizes the tooltip and may freeze time.
 * DeActive hides the objects and, when time was stopped, sets the time scale to NeedTimeScale. The
 * static widgets must be assigned before Active runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class TutorialStep
{
    public int StepNum = 0;
    public List<GameObject> ActiveGameObject = new List<GameObject>();
    public Queue<SNPCMessage> NpcMessages = new Queue<SNPCMessage>();

    public GameObject Indicator_Root = null;

    /// <summary>
    /// DeActive applies this to Time.timeScale, but only when NeedStopTime is true.
    /// </summary>
    public float NeedTimeScale = 1.0f;
    public bool NeedStopTime = false;

    public string LocalizeText_Tooltip = null;
    /// <summary>
    /// Static, so every step shares one tooltip background and label.
    /// </summary>
    public static UISprite Tooltip_Background = null;
    public static UILabel Tooltip_Text = null;

    public static UISprite SpLeftIcon = null;
    public static UISprite SpRightIcon = null;
    public static UILabel Label_Guide = null;
    public static UILabel LbNPCName = null;
    public static GameObject BtMove = null;
    public static GameObject GuideConfirm = null;

    public TutorialStep(int InStepNum)
    {
        StepNum = InStepNum;
    }

    public struct SNPCMessage
    {
        public enum EIconSide
        {
            LEFT,
            RIGHT
        }

        public EIconSide IconSide;
        public int NPC_ResIndex;
        public string LocalizeText;
        public string Argument;
        public string Argument2;
        public bool bShowMoveButton;
    }

    /// <summary>
    /// Each call appends one message, and Active takes them out in the order they were added.
    /// </summary>
    public void MakeNpcMessage(int ResIndex, bool bLeft, string LocalizeText, bool bShowMove = false, string Argument = "", string Argument2 = "")
    {
        SNPCMessage NpcMsg = new SNPCMessage();
        NpcMsg.NPC_ResIndex = ResIndex;

        NpcMsg.IconSide = bLeft ? SNPCMessage.EIconSide.LEFT : SNPCMessage.EIconSide.RIGHT;

        NpcMsg.LocalizeText = LocalizeText;
        NpcMsg.Argument = Argument;
        NpcMsg.Argument2 = Argument2;
        NpcMsg.bShowMoveButton = bShowMove;

        NpcMessages.Enqueue(NpcMsg);
    }

    public virtual void Active()
    {
        for (int i = 0; i < ActiveGameObject.Count; i++)
        {
            Debug.Log(ActiveGameObject[i].name);
            if (ActiveGameObject[i].activeSelf == false)
            {
                ActiveGameObject[i].SetActive(true);
            }
        }
        
        // Only one message is taken per Active call, so a step with several messages needs Active
        // called again for each one.
        if (0 < NpcMessages.Count)
        {
            SNPCMessage NextMsg = NpcMessages.Dequeue();
            // The confirm object is kept in the opposite state to bShowMoveButton, and BtMove in
            // the same state. For example, true shows BtMove and hides GuideConfirm.
            if(null != GuideConfirm && GuideConfirm.gameObject.activeSelf == NextMsg.bShowMoveButton)
                GuideConfirm.gameObject.SetActive(!NextMsg.bShowMoveButton);
            
            if(null != BtMove && BtMove.gameObject.activeSelf != NextMsg.bShowMoveButton)
                BtMove.gameObject.SetActive(NextMsg.bShowMoveButton);
            
            
            // Argument2 is used only when Argument is also set. The localized text serves as the
            // format string, so its placeholders must match the arguments supplied.
            if (false == string.IsNullOrEmpty(NextMsg.Argument))
            {
                if (false == string.IsNullOrEmpty(NextMsg.Argument2))
                {
                    Label_Guide.text = string.Format(Localization.Get(NextMsg.LocalizeText), NextMsg.Argument, NextMsg.Argument2);
                }
                else
                {
                    Label_Guide.text = string.Format(Localization.Get(NextMsg.LocalizeText), NextMsg.Argument);
                }
            }
            else
            {
                Label_Guide.text = Localization.Get(NextMsg.LocalizeText);
            }

            // Name and Path stay empty, so the name label and the chosen icon's sprite name are
            // both set to empty strings.
            string Name = string.Empty;
            string Path = string.Empty;
            LbNPCName.text = Name;
            
            // Exactly one icon side ends up visible, because the other side is hidden first.
            if (NextMsg.IconSide == SNPCMessage.EIconSide.LEFT)
            {
                if (true == SpRightIcon.gameObject.activeSelf)
                {
                    SpRightIcon.gameObject.SetActive(false);
                }

                if (false == SpLeftIcon.gameObject.activeSelf)
                {
                    SpLeftIcon.gameObject.SetActive(true);
                }

                SpLeftIcon.spriteName = Path;

            }
            else
            {
                if (true == SpLeftIcon.gameObject.activeSelf)
                {
                    SpLeftIcon.gameObject.SetActive(false);
                }

                if (false == SpRightIcon.gameObject.activeSelf)
                {
                    SpRightIcon.gameObject.SetActive(true);
                }

                SpRightIcon.spriteName = Path;
            }
        }

        // Runs only when the text is non-null. An empty string still goes through
        // Localization.Get.
        if (null != LocalizeText_Tooltip)
        {
            Tooltip_Text.text = Localization.Get(LocalizeText_Tooltip);
            FitBackground_Tooltip();
        }

        if (true == NeedStopTime)
        {
            // Only DeActive undoes this freeze.
            Time.timeScale = 0.0f;
        }

		ShowIndicator(true);
    }

    protected void FitBackground_Tooltip()
    {
        // Only the background is checked for null, so Tooltip_Text must be assigned.
        if (null == Tooltip_Background)
        {
            return;
        }

        {
            float PadHeight = 20.0f;
            // Label height times its local Y scale, plus 20 above and 20 below. For example, a
            // 50-unit label at scale 1 gives 90, truncated to an int.
            float Height = Tooltip_Text.height * Tooltip_Text.gameObject.transform.localScale.y + (PadHeight * 2.0f);
            Tooltip_Background.height = (int)Height;
        }
        {
            float PadWidth = 20.0f;
            // Same rule horizontally: a 100-unit label at scale 0.5 gives 50 + 40 = 90.
            float Width = Tooltip_Text.width * Tooltip_Text.gameObject.transform.localScale.x + (PadWidth * 2.0f);
            Tooltip_Background.width = (int)Width;
        }
    }

    public virtual void ShowIndicator(bool bShow)
    {
        if (null == Indicator_Root)
            return;

        // SetActive is called only when the state actually changes.
        if (Indicator_Root.activeSelf != bShow)
        {
            Indicator_Root.SetActive(bShow);
        }
    }

    public virtual void DeActive()
    {
        for (int i = 0; i < ActiveGameObject.Count; i++)
        {
            if (ActiveGameObject[i].activeSelf == true)
            {
                ActiveGameObject[i].SetActive(false);
            }
        }

        if (true == NeedStopTime)
        {
            // Sets the time scale to NeedTimeScale, 1 by default, rather than to whatever value it
            // had before Active.
            Time.timeScale = NeedTimeScale;
        }
    }

    /// <summary>
    /// Does nothing here, and subclasses may override it.
    /// </summary>
    public virtual void Tick()
    {
    }
}
