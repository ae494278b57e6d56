/*
 * Holds one skill definition row and exposes it through read-only properties. Name, DescriptionID
 * and SimpleDescription do not return their stored strings but pass them as keys to
 * Localization.Get. GetCurrentStat turns the base values and per-level increments into the stats
 * for a given level, and GetCsvRow writes the fields out as one CSV row in a fixed column order.
 * Reset must run before the arrays are used, since it is the code here that allocates nArrow and
 * nSkillEff.
 */
using System;
using ReadWriteCsv;
using UnityEngine;

[Serializable]
public class ResSkill
{
	public int Order
	{
		get
		{
			return this.nOrder;
		}
	}

	public int Index
	{
		get
		{
			return this.nIndex;
		}
	}

	public SPECIES_TYPE Class
	{
		get
		{
			return this.eClass;
		}
	}

	public SKILL_ACTIVE_TYPE_A ActiveA
	{
		get
		{
			return this.eActiveA;
		}
	}

	public SKILL_ACTIVE_TYPE_B ActiveB
	{
		get
		{
			return this.eActiveB;
		}
	}

	public SKILL_ACTIVE_TYPE_C ActiveC
	{
		get
		{
			return this.eActiveC;
		}
	}

	public SKILL_OPTION_TYPE SkillOption
	{
		get
		{
			return this.eSkillOption;
		}
	}

	public int AniID
	{
		get
		{
			return this.nAniID;
		}
	}

	public float Condition
	{
		get
		{
			return this.fCondition;
		}
	}

	public float ConditionAdd
	{
		get
		{
			return this.fConditionAdd;
		}
	}

	public float StatValue
	{
		get
		{
			return this.fStatValue;
		}
	}

	public float StatValueLevel
	{
		get
		{
			return this.fStatValueLevel;
		}
	}

	public bool StatValueFloat
	{
		get
		{
			return this.bStatValueFloat;
		}
	}

	public float Duration
	{
		get
		{
			return this.fDuration;
		}
	}

	public float DurationAdd
	{
		get
		{
			return this.fDurationAdd;
		}
	}

	public float CoolTime
	{
		get
		{
			return this.fCoolTime;
		}
	}

	public float CoolTimeDn
	{
		get
		{
			return this.fCoolTimeDn;
		}
	}

	public SKILL_RANGE SkillRangeType
	{
		get
		{
			return this.eSkillRangeType;
		}
	}

	public Vector3 SkillRange
	{
		get
		{
			return this.vSkillRange;
		}
	}

	public Vector3 SkillRangeEx
	{
		get
		{
			return this.vSkillRangeEx;
		}
	}

	public int SkillCount
	{
		get
		{
			return this.nSkillCount;
		}
	}

	public STATUS_ERROR_TYPE React
	{
		get
		{
			return this.eReact;
		}
	}

	public STATUS_ERROR_TYPE ReactFinal
	{
		get
		{
			return this.eReactFinal;
		}
	}

	public int[] Arrow
	{
		get
		{
			return this.nArrow;
		}
	}

	public int ActiveEff
	{
		get
		{
			return this.nActiveEff;
		}
	}

	public int[] SkillEff
	{
		get
		{
			return this.nSkillEff;
		}
	}

	public int SndID
	{
		get
		{
			return this.nSndID;
		}
	}

	public int SndActive
	{
		get
		{
			return this.nSndActive;
		}
	}

	public int SndDmgID
	{
		get
		{
			return this.nSndDmgID;
		}
	}

	public int SndEventID
	{
		get
		{
			return this.nSndEventID;
		}
	}

	public float InputMoveSpeed
	{
		get
		{
			return this.fInputMoveSpeed;
		}
	}

	public int ActivePathCamL
	{
		get
		{
			return this.nActivePathCamL;
		}
	}

	public int ActivePathCamR
	{
		get
		{
			return this.nActivePathCamR;
		}
	}

	public int DamageEffect
	{
		get
		{
			return this.nDamageEffect;
		}
	}

	public int DamageEffect_Critical
	{
		get
		{
			return this.nDamageEffect_Critical;
		}
	}

	public int DamageFontEffect
	{
		get
		{
			return this.nDamageFontEffect;
		}
	}

	public int DamageFontEffect_Critical
	{
		get
		{
			return this.nDamageFontEffect_Critical;
		}
	}

	public int ShakeCam
	{
		get
		{
			return this.nShakeCam;
		}
	}

	public int ShakeTarget
	{
		get
		{
			return this.nShakeTarget;
		}
	}

	public int SlowCam
	{
		get
		{
			return this.nSlowCam;
		}
	}

	public int NeedHeroGrade
	{
		get
		{
			return this.nNeedHeroGrade;
		}
	}

	public int MaxLevel
	{
		get
		{
			return this.nMaxLevel;
		}
	}

	/// <summary>
	/// The stored field is a localization key; each read performs a fresh lookup.
	/// </summary>
	public string Name
	{
		get
		{
			return Localization.Get(this.strName);
		}
	}

	public string DescriptionID
	{
		get
		{
			return Localization.Get(this.strDescriptionID);
		}
	}

	public string SimpleDescription
	{
		get
		{
			return Localization.Get(this.strSimpleDescription);
		}
	}

	public int BubbleTalk
	{
		get
		{
			return this.nBubbleTalk;
		}
	}

	public int ChainSkill
	{
		get
		{
			return this.nChainSkill;
		}
	}

	public int LevelUpTableID
	{
		get
		{
			return this.nLevelUpTableID;
		}
	}

	public int SkillIcon
	{
		get
		{
			return this.nSkillIcon;
		}
	}

	public string BuffIcon
	{
		get
		{
			return this.strBuffIcon;
		}
	}

	public int BuffEffectID
	{
		get
		{
			return this.nBuffEffectID;
		}
	}

	/// <summary>
	/// True only when all three arrow slots are zero. It reads indices 0 to 2, so nArrow must hold
	/// at least three entries, which Reset's MAX_ARROW of 3 provides; a null or shorter array
	/// throws.
	/// </summary>
	public bool IsMeleeAttack()
	{
		return this.Arrow[0] == 0 && this.Arrow[1] == 0 && this.Arrow[2] == 0;
	}

	/// <summary>
	/// Column order here is the row layout, so adding, removing or reordering a line shifts every
	/// later column. With the array sizes from Reset (3 arrows, 10 skill effects) the row has 62
	/// columns. nOrder and bStatValueFloat are not written.
	/// </summary>
	public CsvRow GetCsvRow()
	{
		CsvRow csvRow = new CsvRow();
		if (csvRow != null)
		{
			csvRow.Add(this.nIndex.ToString());
			// eClass, eReact and eReactFinal are written as enum names through ToString, while the
			// other enums are cast to int and written as numbers.
			csvRow.Add(this.eClass.ToString());
			csvRow.Add(((int)this.eActiveA).ToString());
			csvRow.Add(((int)this.eActiveB).ToString());
			csvRow.Add(((int)this.eActiveC).ToString());
			csvRow.Add(((int)this.eSkillOption).ToString());
			csvRow.Add(this.nAniID.ToString());
			// float.ToString follows the current culture, so the decimal separator in these
			// columns depends on the machine's culture settings.
			csvRow.Add(this.fCondition.ToString());
			csvRow.Add(this.fConditionAdd.ToString());
			csvRow.Add(this.fStatValue.ToString());
			csvRow.Add(this.fStatValueLevel.ToString());
			csvRow.Add(this.fDuration.ToString());
			csvRow.Add(this.fDurationAdd.ToString());
			csvRow.Add(this.fCoolTime.ToString());
			csvRow.Add(this.fCoolTimeDn.ToString());
			csvRow.Add(((int)this.eSkillRangeType).ToString());
			// Only x and z of each range vector are written; y is dropped.
			csvRow.Add(this.vSkillRange.x.ToString());
			csvRow.Add(this.vSkillRange.z.ToString());
			csvRow.Add(this.vSkillRangeEx.x.ToString());
			csvRow.Add(this.vSkillRangeEx.z.ToString());
			csvRow.Add(this.nSkillCount.ToString());
			csvRow.Add(this.eReact.ToString());
			csvRow.Add(this.eReactFinal.ToString());
			// Each array element gets its own column, so the column count follows the arrays'
			// actual lengths rather than MAX_ARROW or MAX_SKILL_EFFECT.
			for (int i = 0; i < this.nArrow.Length; i++)
			{
				csvRow.Add(this.nArrow[i].ToString());
			}
			csvRow.Add(this.nActiveEff.ToString());
			for (int j = 0; j < this.nSkillEff.Length; j++)
			{
				csvRow.Add(this.nSkillEff[j].ToString());
			}
			csvRow.Add(this.nSndID.ToString());
			csvRow.Add(this.nSndActive.ToString());
			csvRow.Add(this.nSndDmgID.ToString());
			csvRow.Add(this.nSndEventID.ToString());
			csvRow.Add(this.fInputMoveSpeed.ToString());
			csvRow.Add(this.nActivePathCamL.ToString());
			csvRow.Add(this.nActivePathCamR.ToString());
			csvRow.Add(this.nDamageEffect.ToString());
			csvRow.Add(this.nDamageEffect_Critical.ToString());
			csvRow.Add(this.nDamageFontEffect.ToString());
			csvRow.Add(this.nDamageFontEffect_Critical.ToString());
			csvRow.Add(this.nShakeCam.ToString());
			csvRow.Add(this.nShakeTarget.ToString());
			csvRow.Add(this.nSlowCam.ToString());
			csvRow.Add(this.nNeedHeroGrade.ToString());
			csvRow.Add(this.nMaxLevel.ToString());
			// The raw localization keys are written, not the localized text the Name and
			// description properties return. ToString on a null string field throws, so these
			// fields must be set, as Reset does with empty strings.
			csvRow.Add(this.strName.ToString());
			csvRow.Add(this.strDescriptionID.ToString());
			csvRow.Add(this.strSimpleDescription.ToString());
			csvRow.Add(this.nBubbleTalk.ToString());
			csvRow.Add(this.nChainSkill.ToString());
			csvRow.Add(this.nLevelUpTableID.ToString());
			csvRow.Add(this.nSkillIcon.ToString());
			csvRow.Add(this.strBuffIcon.ToString());
			csvRow.Add(this.nBuffEffectID.ToString());
		}
		return csvRow;
	}

	/// <summary>
	/// Returns the row to defaults: numbers to zero, enums to NONE except eClass (ALL) and
	/// eSkillRangeType (NORMAL), strings to empty, and vectors to zero.
	/// </summary>
	public void Reset()
	{
		this.nIndex = 0;
		this.eClass = SPECIES_TYPE.ALL;
		this.eActiveA = SKILL_ACTIVE_TYPE_A.NONE;
		this.eActiveB = SKILL_ACTIVE_TYPE_B.NONE;
		this.eActiveC = SKILL_ACTIVE_TYPE_C.NONE;
		this.eSkillOption = SKILL_OPTION_TYPE.NONE;
		this.nAniID = 0;
		this.fCondition = 0f;
		this.fConditionAdd = 0f;
		this.fStatValue = 0f;
		this.fStatValueLevel = 0f;
		this.fDuration = 0f;
		this.fDurationAdd = 0f;
		this.fCoolTime = 0f;
		this.fCoolTimeDn = 0f;
		this.eSkillRangeType = SKILL_RANGE.NORMAL;
		this.vSkillRange = Vector3.zero;
		this.vSkillRangeEx = Vector3.zero;
		this.nSkillCount = 0;
		this.eReact = STATUS_ERROR_TYPE.NONE;
		this.eReactFinal = STATUS_ERROR_TYPE.NONE;
		this.nActiveEff = 0;
		this.nSndID = 0;
		this.nSndActive = 0;
		this.nSndDmgID = 0;
		this.nSndEventID = 0;
		this.fInputMoveSpeed = 0f;
		this.nActivePathCamL = 0;
		this.nActivePathCamR = 0;
		this.nDamageEffect = 0;
		this.nDamageEffect_Critical = 0;
		this.nDamageFontEffect = 0;
		this.nDamageFontEffect_Critical = 0;
		this.nShakeCam = 0;
		this.nShakeTarget = 0;
		this.nSlowCam = 0;
		this.nNeedHeroGrade = 0;
		this.nMaxLevel = 0;
		this.strName = string.Empty;
		this.strDescriptionID = string.Empty;
		this.strSimpleDescription = string.Empty;
		this.nBubbleTalk = 0;
		this.nChainSkill = 0;
		this.nLevelUpTableID = 0;
		this.nSkillIcon = 0;
		this.strBuffIcon = string.Empty;
		this.nBuffEffectID = 0;
		// New arrays are allocated, so arrays handed out earlier through Arrow or SkillEff are
		// left unchanged. Their sizes fix the number of array columns in GetCsvRow.
		this.nArrow = new int[this.MAX_ARROW];
		this.nSkillEff = new int[this.MAX_SKILL_EFFECT];
		for (int i = 0; i < this.MAX_ARROW; i++)
		{
			this.nArrow[i] = 0;
		}
		for (int j = 0; j < this.MAX_SKILL_EFFECT; j++)
		{
			this.nSkillEff[j] = 0;
		}
	}

	/// <summary>
	/// Allocates a new result on each call; use the two-argument overload to reuse one.
	/// </summary>
	public SKILL_LEVELUP_RESULT GetCurrentStat(int nLevel)
	{
		SKILL_LEVELUP_RESULT skill_LEVELUP_RESULT = new SKILL_LEVELUP_RESULT();
		return this.GetCurrentStat(nLevel, skill_LEVELUP_RESULT);
	}

	/// <summary>
	/// Fills the given result in place and returns that same instance; fields of result not listed
	/// here stay as they were. Each stat is linear in nLevel: for example Condition 10,
	/// ConditionAdd 2 and level 3 give fConditionRate 16. Level 0 yields the base values.
	/// </summary>
	public SKILL_LEVELUP_RESULT GetCurrentStat(int nLevel, SKILL_LEVELUP_RESULT result)
	{
		result.fConditionRate = this.Condition + this.ConditionAdd * (float)nLevel;
		result.fStatValue = this.StatValue + this.StatValueLevel * (float)nLevel;
		// Only the level-dependent part of the stat: with StatValue 50, StatValueLevel 5 and level
		// 4, fStatValue is 70 and fAddValue is 20.
		result.fAddValue = this.StatValueLevel * (float)nLevel;
		result.fDuration = this.Duration + this.DurationAdd * (float)nLevel;
		// Cool time falls with level: CoolTime 20, CoolTimeDn 1.5 and level 4 give 14. Nothing
		// here clamps the result, so a large enough level drives it below zero.
		result.fCoolTime = this.CoolTime - this.CoolTimeDn * (float)nLevel;
		return result;
	}

	public int nOrder;

	public int nIndex;

	public SPECIES_TYPE eClass;

	public SKILL_ACTIVE_TYPE_A eActiveA;

	public SKILL_ACTIVE_TYPE_B eActiveB;

	public SKILL_ACTIVE_TYPE_C eActiveC;

	public SKILL_OPTION_TYPE eSkillOption;

	public int nAniID;

	public float fCondition;

	public float fConditionAdd;

	public float fStatValue;

	public float fStatValueLevel;

	public bool bStatValueFloat;

	public float fDuration;

	public float fDurationAdd;

	public float fCoolTime;

	public float fCoolTimeDn;

	public SKILL_RANGE eSkillRangeType;

	public Vector3 vSkillRange;

	public Vector3 vSkillRangeEx;

	public int nSkillCount;

	public STATUS_ERROR_TYPE eReact;

	public STATUS_ERROR_TYPE eReactFinal;

	public int[] nArrow;

	public int nActiveEff;

	public int[] nSkillEff;

	public int nSndID;

	public int nSndActive;

	public int nSndDmgID;

	public int nSndEventID;

	public float fInputMoveSpeed;

	public int nActivePathCamL;

	public int nActivePathCamR;

	public int nDamageEffect;

	public int nDamageEffect_Critical;

	public int nDamageFontEffect;

	public int nDamageFontEffect_Critical;

	public int nShakeCam;

	public int nShakeTarget;

	public int nSlowCam;

	public int nNeedHeroGrade;

	public int nMaxLevel;

	public string strName;

	public string strDescriptionID;

	public string strSimpleDescription;

	public int nBubbleTalk;

	public int nChainSkill;

	public int nLevelUpTableID;

	public int nSkillIcon;

	public string strBuffIcon;

	public int nBuffEffectID;

	/// <summary>
	/// MAX_ARROW must stay at least 3 for IsMeleeAttack's fixed index reads.
	/// </summary>
	private int MAX_ARROW = 3;

	private int MAX_SKILL_EFFECT = 10;
}
