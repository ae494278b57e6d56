/*
 * Holds a monster's base table row: base stats and their per-level growth, elemental resistances,
 * skill and death-effect indices, visual and sound references, and boss HP. GetResult turns a base
 * row into a concrete monster for a given level and star count. It scales the four stats and
 * copies everything else into a new instance, leaving the base row unchanged. Reset, or a filled
 * nSkillID of at least MAX_SKILL entries, is needed before GetResult, because GetResult reads ten
 * skill slots.
 */
using UnityEngine;

[System.Serializable]
public class ResMonster
{
	public int			nIndex;
	public int			nStrID;
	public int			nStrGroupID;
	public SPECIES_TYPE	eSpecies;

	public float		fStr;
	public float		fDex;
	public float		fInt;
	public float		fCon;

	public float		fStrAdd;
	public float		fDexAdd;
	public float		fIntAdd;
	public float		fConAdd;

	public float		fResFire;
	public float		fResIce;
	public float		fResElec;
	public float		fResPois;
	public float		fResDark;

	/// <summary>
	/// Skill indices. GetResult and Reset both work with MAX_SKILL (10) slots.
	/// </summary>
	public int[]		nSkillID;

	public int			nDeathSkill;	// 사망 스킬
	public int			nDeathEffect;	// 사망 이펙트
	public int			nDeathShader;	// 사망 연출용 쉐이더 ( 쓸 쉐이더가 있을 경우만 ) Index 아님.

	public string		strIconName;

	public int			nMainBody;		// 몬스터 비주얼에 들어갈 BODYSET Table의 Index
	public int			nSubDesc;		// 보스팝업 UI 우측 하단에 표시되는 설명(선공, 후공 등)
	public int			nProductionContents;	// 몬스터 등장시 연출 내용(보스 콘텐츠 선공, 후공과 구분된다)
	public int			nAppearSnd;

	public int			nBossHP;

	public int			nLevel;
	public int			nAniStates;

	private int			MAX_SKILL		= 10;

    public ResMonster()
    {
    }

	public int		Index			{ get { return nIndex; }	}
	public int		StrID			{ get { return nStrID; }	}
	/// <summary>
	/// Resolves the display name on every read by passing the string ID, as text, to
	/// Localization.Get. Nothing is cached.
	/// </summary>
	public string 	Name		    { get { return Localization.Get(nStrID.ToString()); }    }
	public int		StrGroupID		{ get { return nStrGroupID;	}}
	public SPECIES_TYPE Species		{ get { return eSpecies; }	}
	public float	Str				{ get { return fStr; }	}
	public float	Dex				{ get { return fDex; }	}
	public float	Int				{ get { return fInt; }	}
	public float	Con				{ get { return fCon; }	}

	public float	StrAdd			{ get { return fStrAdd; }	}
	public float	DexAdd			{ get { return fDexAdd; }	}
	public float	IntAdd			{ get { return fIntAdd; }	}
	public float	ConAdd			{ get { return fConAdd; }	}

	public float	ResFire			{ get { return fResFire; }	}
	public float	ResIce			{ get { return fResIce; }	}
	public float	ResElec			{ get { return fResElec; }	}
	public float	ResPois			{ get { return fResPois; }	}
	public float	ResDark			{ get { return fResDark; }	}

	public int[]	SkillID			{ get { return nSkillID; }	}
	public int		DeathSkill		{ get { return nDeathSkill; }	}
	public int		DeathEffect		{ get { return nDeathEffect; }	}
	public int		DeathShader		{ get { return nDeathShader; }	}

	public string	IconName		{ get { return strIconName; }	}

	public int		MainBody		{ get { return nMainBody; }	}
	public int		SubDesc			{ get { return nSubDesc; }	}
	public int		ProductionContents		{ get { return nProductionContents; }	}

	public int		AppearSnd		{ get { return nAppearSnd; }	}

	public int		BossHP			{ get { return nBossHP; }	}

	public int		Level			{ get { return nLevel; }	}
	public int		AniStates		{get {return nAniStates;}}

	// Base 테이블의 정보를 매개변수로 들어온 정보를 가지고 최종 값을 구한 후 결과 ResMonster를 주는 간단한 로직
	public ResMonster GetResult(int nLevel, int star)
	{
		ResMonster temp = new ResMonster();

		temp.nIndex				= Index;
		temp.nStrID				= StrID;
		temp.nStrGroupID		= StrGroupID;
		temp.eSpecies			= Species;
		// Each stat is the base value plus (per-level add plus star bonus) times the level. With
		// Str 10, StrAdd 2, a star bonus of 1 and level 5, fStr is 10 + 3 × 5 = 25. At level 0 the
		// base value comes back unchanged.
		temp.fStr				= Str + (	StrAdd + QuaroRo.AbilityNumbers.GetMonsterStarStatAdd(star) ) * nLevel;
		temp.fDex				= Dex + (	DexAdd + QuaroRo.AbilityNumbers.GetMonsterStarStatAdd(star) ) * nLevel;
		temp.fInt				= Int + (	IntAdd + QuaroRo.AbilityNumbers.GetMonsterStarStatAdd(star) ) * nLevel;
		temp.fCon				= Con + (	ConAdd + QuaroRo.AbilityNumbers.GetMonsterStarStatAdd(star) ) * nLevel;
		// The growth values are copied unchanged, so the result still holds per-level adds.
		// Calling GetResult on a result would apply growth again on top of stats that are already
		// scaled.
		temp.fStrAdd			= StrAdd;
		temp.fDexAdd			= DexAdd;
		temp.fIntAdd			= IntAdd;
		temp.fConAdd			= ConAdd;
		temp.fResFire			= ResFire;
		temp.fResIce			= ResIce;
		temp.fResElec			= ResElec;
		temp.fResPois			= ResPois;
		temp.fResDark			= ResDark;
		temp.nDeathSkill		= DeathSkill;
		temp.nDeathEffect		= DeathEffect;
		temp.nDeathShader		= DeathShader;
		temp.strIconName		= IconName;
		temp.nMainBody			= MainBody;
		temp.nSubDesc			= SubDesc;
		temp.nProductionContents	= ProductionContents;
		temp.nAppearSnd			= AppearSnd;
		temp.nBossHP			= BossHP;
		// A new array is built so the result does not share the base row's skill array. SkillID
		// must hold at least ten entries, or the copy throws IndexOutOfRangeException.
		temp.nSkillID			= new int[MAX_SKILL];
		for ( int i = 0; i < MAX_SKILL; ++i )
			temp.nSkillID[i] = SkillID[i];

		temp.nAniStates			= AniStates;
		// The nLevel parameter hides the field of the same name, so this stores the requested
		// level, not the base row's level.
		temp.nLevel				= nLevel;

		return temp;
	}

	public void Reset()
	{
		 nIndex				= 0;
		 nStrID				= 0;
		 nStrGroupID		= 0;
		 // Species resets to ALL, not to a NONE value.
		 eSpecies			= SPECIES_TYPE.ALL;
		 fStr				= 0.0f;
		 fDex				= 0.0f;
		 fInt				= 0.0f;
		 fCon				= 0.0f;
		 fStrAdd			= 0.0f;
		 fDexAdd			= 0.0f;
		 fIntAdd			= 0.0f;
		 fConAdd			= 0.0f;
		 fResFire			= 0.0f;
		 fResIce			= 0.0f;
		 fResElec			= 0.0f;
		 fResPois			= 0.0f;
		 fResDark			= 0.0f;
		 nDeathSkill		= 0;
		 nDeathEffect		= 0;
		 nDeathShader		= 0;
		 strIconName		= string.Empty;
		 nMainBody			= 0;
		 nSubDesc			= 0;
		 nProductionContents	= 0;
		 nAppearSnd			= 0;
		 nBossHP			= 0;

		 nSkillID			= new int[MAX_SKILL];

		 for ( int i = 0; i < MAX_SKILL; ++i )
			 nSkillID[i] = 0;

		 nAniStates			= 0;
	}
}
