/*
 * Stores the ordered DungeonEventData list for a stage and plays it one entry at a time, with
 * EventCount as the cursor. SetEvent resets state and loads the list; Active plays the next normal
 * event and returns its type, or N when none ran. ActiveFirstMovie lets a leading movie play
 * before that.
 */
using UnityEngine;
using System;
using System.Collections;			// List
using System.Collections.Generic;	// Dictionary

public class csSceneEventMgr : MonoBehaviour
{
	static csSceneEventMgr _instance;
	public static csSceneEventMgr instance
	{
		get
		{
			if (null == _instance)
			{
				_instance = FindObjectOfType(typeof(csSceneEventMgr)) as csSceneEventMgr;
			}

			return _instance;
		}
	}

	public ArrayList EventList = new ArrayList();
	public int EventCount;
	public int StartEvent, EndEvent;
	public EVENT_TYPE eType;

	public bool bFirstCall = false;

	//////////////////////////////////////////////////////////////////////////
	// 메시지 펌프
	//////////////////////////////////////////////////////////////////////////
	void OnApplicationQuit()
	{
		_instance = null;
	}

	////////////////////////////////////////////////////////////////////////
	// 	                   던전 이벤트 관리
	//		- 개별 스테이지내에 중간 이벤트들의 관리
	////////////////////////////////////////////////////////////////////////
	public void Clear()
	{
		EventCount = 0;
		eType = EVENT_TYPE.N;
		EventList.Clear();
		StartEvent = 0;
		EndEvent = 0;
		bFirstCall = false;
	}

	// 스테이지 셋팅
	public void SetEvent(ArrayList eventInfo, int start_event, int end_event)
	{
		Clear();
		// Each element is cast to DungeonEventData, so any other type in eventInfo throws.
		foreach (DungeonEventData eventData in eventInfo)
			EventList.Add(eventData);

		StartEvent = start_event;
		EndEvent = end_event;

		// bFirstCall stays true until the next Active call.
		bFirstCall = true;
	}

	// 종료 이벤트
	public EVENT_TYPE Active_EndEvent()
	{
		return EVENT_TYPE.N;
	}

	// 스테이지 셋팅 오픈시 이벤트 진행
	public EVENT_TYPE Active_NormalEvent()
	{
		if (EventList.Count <= 0)
			return EVENT_TYPE.N;

		if (EventCount >= EventList.Count)
			return EVENT_TYPE.N;

		DungeonEventData EventData = (DungeonEventData)EventList[EventCount];
		// The cursor moves before dispatch, so a movie that fails to start or an unhandled type is
		// consumed and still returns N, the same result as an exhausted list.
		EventCount++;

		Debug.Log(string.Format("ActiveEvent : {0}, {1}", EventData.eType, EventData.Index), GameLogType.Event );
		switch (EventData.eType)
		{
			case EVENT_TYPE.UITALK:
				csSceneMgr.instance.ActiveUITalk(EventData.Index);
				return EVENT_TYPE.UITALK;
			case EVENT_TYPE.MOVIE:
				if (csSceneMgr.instance.ActiveMovie(EventData.Index))
					return EVENT_TYPE.MOVIE;
				break;
			case EVENT_TYPE.DELAY:
				csSceneMgr.instance.ActiveDelay(EventData.Index);
				return EVENT_TYPE.DELAY;
		}

		return EVENT_TYPE.N;
	}

	// 보스 이벤트 액션 (stage 클리어)
	public EVENT_TYPE Active(bool bEndEvent = false)
	{
		bFirstCall = false;

		if (bEndEvent == true)
			return Active_EndEvent();
		else
			return Active_NormalEvent();
	}

	public bool ActiveFirstMovie()
	{
		if (EventList.Count <= 0)
			return false;

		if (EventCount >= EventList.Count)
			return false;

		// Only peeks: the cursor advances just when the entry is a movie that actually starts.
		// With [MOVIE, DELAY], success sets EventCount to 1 and the next Active returns DELAY.
		DungeonEventData EventData = (DungeonEventData)EventList[EventCount];
		if (EventData.eType == EVENT_TYPE.MOVIE)
		{
			if ( csSceneMgr.instance.ActiveMovie(EventData.Index) )
			{
				EventCount++;
				return true;;
			}
		}
		return false;
	}
}
