/*
 * Shows a waiting cover while any wait request is outstanding. SHOW_WAIT_MARK adds a tag name or a
 * code number to one of two sets, HIDE_WAIT_MARK removes it, and ALL_HIDE_WAIT_WINDOW clears both.
 * Each frame, Update turns IContents.CorverFrame on or off depending on whether either set holds
 * anything. The mark child is only made visible, and its animation started, by VisualMarkStart one
 * second after the cover turns on, so a short wait never shows the mark.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace IronInterface
{
	public class IronWaitMark : IronObject
	{
		/// <summary>
		/// Used as a set of pending tagged requests. Each entry is keyed by the tag name, with the
		/// name also stored as the value.
		/// </summary>
		private Hashtable m_pBindList = new Hashtable();
		/// <summary>
		/// Pending requests identified by number instead of a tag. Adding checks for an existing
		/// entry first, so the list holds no duplicates.
		/// </summary>
		private ArrayList m_pCodeList = new ArrayList();

		private const string mark = "mark";
		/// <summary>
		/// Starts as true so that the first ShowCover(false) from Update is not skipped and does
		/// set CorverFrame to false.
		/// </summary>
		private bool m_bActive = true;

		public IronWaitMark()
			: base(HandlerType.System_Wait_Mark)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(mark);
			BuildName();
		}

		void Start()
		{
			HideCorver();
		}

		void Update()
		{
			if (m_pBindList.Count > 0 || m_pCodeList.Count > 0)
			{
				ShowCover(true);
			}
			else
			{
				ShowCover(false);
			}
		}

		void HideCorver()
		{
			UISpriteAnimation pAni = GetObjectComponent<UISpriteAnimation>(mark);
			if (pAni != null)
			{
				pAni.Pause();
			}

			HideScale();
		}

		void ShowCover(bool bActive)
		{
			// Calls that repeat the current state return here, so the steps below run only when
			// the state changes.
			if (m_bActive == bActive)
			{
				return;
			}

			m_bActive = bActive;
			if (m_bActive)
			{
				IContents.CorverFrame = true;

				// Prevents scheduling a second delayed start while one is already pending.
				if (!IsInvoking("VisualMarkStart"))
				{
					ShowScale();
					HideScale(mark);
					Invoke("VisualMarkStart", 1.0f);
				}
			}
			else
			{
				IContents.CorverFrame = false;
				if (IsInvoking("VisualMarkStart"))
				{
					CancelInvoke("VisualMarkStart");
				}
				
			}
		}

		void VisualMarkStart()
		{
			ShowScale(mark);
			// The animation starts only if a request is still pending when the delay ends.
			if (m_pBindList.Count > 0 || m_pCodeList.Count > 0)
			{
				UISpriteAnimation pAni = GetObjectComponent<UISpriteAnimation>(mark);
				if (pAni != null)
				{
					pAni.Play();
				}
			}
		}
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SHOW_WAIT_MARK:
					var eventShow = p_objEvent as IronEvent_Show_wait_mark;
					if (eventShow != null)
					{
						// A tag name takes priority. The code number is used only when the tag is
						// null or empty, and only values of 0 or more count.
						if (!string.IsNullOrEmpty(eventShow.TagName))
						{
							if (!m_pBindList.ContainsKey(eventShow.TagName))
							{
								m_pBindList.Add(eventShow.TagName, eventShow.TagName);
							}

						}
						else if (eventShow.CodeNumber > -1)
						{
							if (!m_pCodeList.Contains(eventShow.CodeNumber))
							{
								m_pCodeList.Add(eventShow.CodeNumber);
							}
						}
					}

					break;

				case IronEvent.HIDE_WAIT_MARK:
					var eventHide = p_objEvent as IronEvent_Hide_wait_mark;
					if (eventHide != null)
					{
						if (!string.IsNullOrEmpty(eventHide.TagName))
						{
							if (m_pBindList.ContainsKey(eventHide.TagName))
							{
								m_pBindList.Remove(eventHide.TagName);	
							}
						}
						else if (eventHide.CodeNumber > -1)
						{
							if (m_pCodeList.Contains(eventHide.CodeNumber))
							{
								m_pCodeList.Remove(eventHide.CodeNumber);
							}
						}

						// Pauses the animation at once instead of waiting for the next Update.
						if (m_pBindList.Count == 0 && m_pCodeList.Count == 0)
						{
							HideCorver();
						}
					}

					break;

				case IronEvent.ALL_HIDE_WAIT_WINDOW:
					m_pBindList.Clear();
					m_pCodeList.Clear();

					HideCorver();
					break;
			}
		}
	}
}
