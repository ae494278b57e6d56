using System;

/// <summary>
/// As a struct, its default holds eType N and Index 0.
/// </summary>
public struct DungeonEventData
{
	//	イベントの再生タイプ
	public EVENT_TYPE	eType;
	
	//	イベントの演出部分だけ特殊な番号を利用
	//	通常動作では気にしない
	public int			Index;	
}
