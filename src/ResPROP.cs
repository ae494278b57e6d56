using UnityEngine;


[System.Serializable]
public class ResPROP {

	public int		nIndex;
	public string	strPackingName;
	public string	strPath;
	public string	strName;
	public bool		bTargetAll;

	public float	fSizeX;			// 스프라이트의 X 크기
	public float	fSizeY;			// 스프라이트의 Y 크기

	public int nDestroyCount;		// 원래 최대 10까지 있었으나 10에서 1을 뺀 값은 파괴후 이펙트이다.
									// 그래서 9가 최대 값이며 혹시 프롭에 파괴물이 없을 경우 0으로 설정한다.

	public int nEffDmg;				// 충돌 이펙트
	public int nSndDmg;				// 데미지 입을때 나는 사운드
	public int nSndDestroy;			// 파괴되었을때 나는 사운드

	public bool bUseColl;

    public ResPROP() { }
    //정적 프롭은 일단 파괴는 없지만 크기의 베리에이션을 주기 위해 프롭의 파괴값 사용.

	public int Index
	{
		get { return nIndex; }
	}

	public string PackingName
	{
		get { return strPackingName; }
	}

	public string Path
	{
		get { return strPath; }
	}

	public string Name
	{
		get { return strName; }
	}

	public bool TargetAll
	{
		get { return bTargetAll; }
	}

	public float SizeX
	{
		get { return fSizeX; }
	}

	public float SizeY
	{
		get { return fSizeY; }
	}

	public int DestroyCount
	{
		get { return nDestroyCount; }
	}

	public int EffDmg
	{
		get { return nEffDmg; }
	}
	public int SndDmg
	{
		get { return nSndDmg; }
	}
	public int SndDestroy
	{
		get { return nSndDestroy; }
	}

	public bool UseColl
	{
		get { return bUseColl; }
	}

	/// <summary>
	/// Reset leaves sizes and counts at zero. A zero nDestroyCount matches the no-debris setting
	/// described on that field.
	/// </summary>
	public void Reset()
	{
		nIndex = 0;
		strPackingName = string.Empty;
		strPath = string.Empty;
		strName	= string.Empty;
		bTargetAll = false;

		fSizeX = 0.0f;
		fSizeY = 0.0f;

		nDestroyCount = 0;

		nEffDmg = 0;
		nSndDmg = 0;
		nSndDestroy = 0;

		bUseColl = false;
	}

}
