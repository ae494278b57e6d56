/*
 * Holds one species definition row: command slots, status reaction types for throw, launch,
 * knockback, knockup, push and defeat, a set of named part strings, sound IDs, eye effects, speech
 * bubble entries and AI values. isExistCommand reports which of the two command slots holds a
 * given command, and GetSpeechBubble picks a Talk entry by enum value. Reset is the code here that
 * allocates nTalk, so it must run before GetSpeechBubble is used.
 */
using System;

[Serializable]
public class ResSpecies
{
	public SPECIES_TYPE Type
	{
		get
		{
			return this.eType;
		}
	}

	public int SpawnEffID
	{
		get
		{
			return this.nSpawnEffID;
		}
	}

	public COMMAND_TYPE Command1
	{
		get
		{
			return this.eCommand1;
		}
	}

	public COMMAND_TYPE Command2
	{
		get
		{
			return this.eCommand2;
		}
	}

	public STATUS_ERROR_TYPE Throw
	{
		get
		{
			return this.eThrow;
		}
	}

	public STATUS_ERROR_TYPE Launch
	{
		get
		{
			return this.eLaunch;
		}
	}

	public STATUS_ERROR_TYPE Knockback
	{
		get
		{
			return this.eKnockback;
		}
	}

	public STATUS_ERROR_TYPE Knockup
	{
		get
		{
			return this.eKnockup;
		}
	}

	public STATUS_ERROR_TYPE Push
	{
		get
		{
			return this.ePush;
		}
	}

	public STATUS_ERROR_TYPE Defeat
	{
		get
		{
			return this.eDefeat;
		}
	}

	public string Head
	{
		get
		{
			return this.strHead;
		}
	}

	public string Body
	{
		get
		{
			return this.strBody;
		}
	}

	public string Pelvis
	{
		get
		{
			return this.strPelvis;
		}
	}

	public string RHand
	{
		get
		{
			return this.strRHand;
		}
	}

	public string LHand
	{
		get
		{
			return this.strLHand;
		}
	}

	public string RFoot
	{
		get
		{
			return this.strRFoot;
		}
	}

	public string LFoot
	{
		get
		{
			return this.strLFoot;
		}
	}

	public string Guard
	{
		get
		{
			return this.strGuard;
		}
	}

	public string Shot
	{
		get
		{
			return this.strShot;
		}
	}

	public string LEye
	{
		get
		{
			return this.strLEye;
		}
	}

	public string REye
	{
		get
		{
			return this.strREye;
		}
	}

	public string Mouth
	{
		get
		{
			return this.strMouth;
		}
	}

	public string Extra1
	{
		get
		{
			return this.strExtra1;
		}
	}

	public string Extra2
	{
		get
		{
			return this.strExtra2;
		}
	}

	public int SndReady
	{
		get
		{
			return this.nSndReady;
		}
	}

	public int SndDeath
	{
		get
		{
			return this.nSndDeath;
		}
	}

	public int SndVictory
	{
		get
		{
			return this.nSndVictory;
		}
	}

	public int SndBerserk
	{
		get
		{
			return this.nSndBerserk;
		}
	}

	public int SndThrow
	{
		get
		{
			return this.nSndThrow;
		}
	}

	public int SndLaunch
	{
		get
		{
			return this.nSndLaunch;
		}
	}

	public int SndKnockback
	{
		get
		{
			return this.nSndKnockback;
		}
	}

	public int SndKnockup
	{
		get
		{
			return this.nSndKnockup;
		}
	}

	public int SndPush
	{
		get
		{
			return this.nSndPush;
		}
	}

	public int SndDefeat
	{
		get
		{
			return this.nSndDefeat;
		}
	}

	public float DeathTimer
	{
		get
		{
			return this.fDeathTimer;
		}
	}

	public int ReyeEffect
	{
		get
		{
			return this.nReyeEffect;
		}
	}

	public int LeyeEffect
	{
		get
		{
			return this.nLeyeEffect;
		}
	}

	/// <summary>
	/// Returns the array itself, so changes a caller makes to it change this row.
	/// </summary>
	public int[] Talk
	{
		get
		{
			return this.nTalk;
		}
	}

	public byte ShadowType
	{
		get
		{
			return this.bShadowType;
		}
	}

	public int BoneCount
	{
		get
		{
			return this.nBoneCount;
		}
	}

	public int AI
	{
		get
		{
			return this.nAI;
		}
	}

	public int PvPAI
	{
		get
		{
			return this.nPvPAI;
		}
	}

	/// <summary>
	/// Returns the slot number holding eType: 1 for eCommand1, 2 for eCommand2, 0 if neither. The
	/// first slot is checked first, so a command stored in both slots reports 1.
	/// </summary>
	public int isExistCommand(COMMAND_TYPE eType)
	{
		// After Reset both slots are NONE, so asking about NONE then returns 1, not 0.
		if (this.eCommand1 == eType)
		{
			return 1;
		}
		if (this.eCommand2 == eType)
		{
			return 2;
		}
		return 0;
	}

	/// <summary>
	/// Casts the enum to an index into Talk. With the three entries Reset allocates, only values 0
	/// to 2 are valid; any other value throws IndexOutOfRangeException.
	/// </summary>
	public int GetSpeechBubble(SpeechBubbleType type)
	{
		return this.Talk[(int)type];
	}

	public void Reset()
	{
		this.eType = SPECIES_TYPE.ALL;
		this.nSpawnEffID = 0;
		this.eCommand1 = COMMAND_TYPE.NONE;
		this.eCommand2 = COMMAND_TYPE.NONE;
		this.eThrow = STATUS_ERROR_TYPE.NONE;
		this.eLaunch = STATUS_ERROR_TYPE.NONE;
		this.eKnockback = STATUS_ERROR_TYPE.NONE;
		this.eKnockup = STATUS_ERROR_TYPE.NONE;
		this.ePush = STATUS_ERROR_TYPE.NONE;
		this.eDefeat = STATUS_ERROR_TYPE.NONE;
		this.strHead = string.Empty;
		this.strBody = string.Empty;
		this.strPelvis = string.Empty;
		this.strRHand = string.Empty;
		this.strLHand = string.Empty;
		this.strRFoot = string.Empty;
		this.strLFoot = string.Empty;
		this.strGuard = string.Empty;
		this.strShot = string.Empty;
		this.strLEye = string.Empty;
		this.strREye = string.Empty;
		this.strMouth = string.Empty;
		this.strExtra1 = string.Empty;
		this.strExtra2 = string.Empty;
		this.nSndReady = 0;
		this.nSndDeath = 0;
		this.nSndVictory = 0;
		this.nSndBerserk = 0;
		this.nSndThrow = 0;
		this.nSndLaunch = 0;
		this.nSndKnockback = 0;
		this.nSndKnockup = 0;
		this.nSndPush = 0;
		this.nSndDefeat = 0;
		this.fDeathTimer = 0f;
		this.nReyeEffect = 0;
		this.nLeyeEffect = 0;
		// Talk always gets exactly three entries here.
		this.nTalk = new int[3];
		for (int i = 0; i < this.nTalk.Length; i++)
		{
			this.nTalk[i] = 0;
		}
		this.bShadowType = 0;
		// Bone count resets to 1, not 0, unlike the other numeric fields.
		this.nBoneCount = 1;
		this.nAI = 0;
		this.nPvPAI = 0;
	}

	public SPECIES_TYPE eType;

	public int nSpawnEffID;

	public COMMAND_TYPE eCommand1;

	public COMMAND_TYPE eCommand2;

	public STATUS_ERROR_TYPE eThrow;

	public STATUS_ERROR_TYPE eLaunch;

	public STATUS_ERROR_TYPE eKnockback;

	public STATUS_ERROR_TYPE eKnockup;

	public STATUS_ERROR_TYPE ePush;

	public STATUS_ERROR_TYPE eDefeat;

	public string strHead;

	public string strBody;

	public string strPelvis;

	public string strRHand;

	public string strLHand;

	public string strRFoot;

	public string strLFoot;

	public string strGuard;

	public string strShot;

	public string strLEye;

	public string strREye;

	public string strMouth;

	public string strExtra1;

	public string strExtra2;

	public int nSndReady;

	public int nSndDeath;

	public int nSndVictory;

	public int nSndBerserk;

	public int nSndThrow;

	public int nSndLaunch;

	public int nSndKnockback;

	public int nSndKnockup;

	public int nSndPush;

	public int nSndDefeat;

	public float fDeathTimer;

	public int nReyeEffect;

	public int nLeyeEffect;

	public int[] nTalk;

	public byte bShadowType;

	public int nBoneCount;

	public int nAI;

	public int nPvPAI;
}
