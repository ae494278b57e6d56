/*
 * Holds status for a lobby NPC. SetInfo stores the ResLobbyNpc row and looks up the AI set from
 * the owner's species, and the wait time and phase checks read that AI set. CurPhase remembers the
 * last phase entered, so CheckPhaseChange reports only moves to a lower HP threshold.
 */
using UnityEngine;
using System.Collections.Generic;
using Classification;

public class NPCStatus : CharStatus
{
	public ResLobbyNpc    TableInfo       { get; protected set; }

	// Shared AISet
	public Table_AI_INFO  AISetInfo       { get; protected set; }
	
	public Table_PHASE_GROUP CurPhase     { get; set;  }

	public List<Table_SKILL_ACTIVE> SkillInfoList  = new List<Table_SKILL_ACTIVE>();
	
	public NPCStatus() {}
	
	public override void InitStatus(GameUnit unit)
	{
		base.InitStatus(unit);
	}

	public void SetInfo(ResLobbyNpc table)
	{
		SkillInfoList.Clear();
		
		TableInfo = table;
		// Owner must already be a CharUnit with its species set, since the AI lookup casts it and
		// reads Species.AI.
		AISetInfo = ResourceManager.instance.GetTableAIInfo(((CharUnit)Owner).Species.AI);
	}

	public float GetWaitTime()
	{
		if ( AISetInfo != null )
		{
			// wait_Stay_Time is scaled by 0.01 and by a random factor from 0.8 to 1.0; a value of
			// 300 gives between 2.4 and 3.0.
			float rnd = Random.Range( 0.8f, 1.0f );
			return AISetInfo.wait_Stay_Time * 0.01f * rnd;
		}

		return 0f;
	}
	
	public eGRADE GetGrade()
	{
		return eGRADE.NORMAL;
	}
	
	public static List<Table_ANI_DATA> GetAniDataList(Table_MOB table)
	{
		return null;
	}

	public bool CheckPhaseChange()
	{
		// Reads AISetInfo.phase directly, so SetInfo must have run first. Among the phases whose
		// threshold the HP ratio has reached, it keeps the one with the lowest threshold, in units
		// of 0.0001 (5000 means 0.5). With phases at 7000 and 3000 and an HP ratio of 0.25, both
		// qualify and 3000 wins.
		Table_PHASE_GROUP best = null;
		foreach (Table_PHASE_GROUP phase in AISetInfo.phase)
		{
			if (phase == null)
				continue;

			if (GetHpRatio() <= (phase.phase_Change_Hp_Percent * 0.0001f))
			{
				if (best == null)
				{
					best = phase;
				}
				else if (best.phase_Change_Hp_Percent > phase.phase_Change_Hp_Percent)
				{
					best = phase;
				}
			}
		}

		if (best != null)
		{
			// A best phase whose threshold is not below the current one's is no change, so finding
			// 3000 again returns false.
			if (CurPhase != null && best.phase_Change_Hp_Percent >= CurPhase.phase_Change_Hp_Percent)
				return false;

			CurPhase = best;

			return true;
		}

		return false;
	}
}
