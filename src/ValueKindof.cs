/// <summary>
/// Kinds of value change, 25 members with implicit values from Hp at 0 to ShowHeadID at 24.
/// Appending keeps the existing numbers.
/// </summary>
public enum ValueKindof
{
	Hp,
	MaxHp,
	FCount,
	Damage,
	ChargeStatus,
	Buff,
	ActionSkill,
	PartsDestroy,
	VisibleGuardPoint,
	ClearGuardPoint,
	StaminaGauge,
	AttackTiming,
	CriticalTiming,
	ComboInputSuccess,
	BeforeHandInputTiming,
	ClearInput,
	InputEnding,
	SpeechBalloon,
	SpeechBalloonOff,
	ChangedTagOrder,
	ChangedControlPc,
	Chatting,
	Resurrection,
	HideHeadID,
	ShowHeadID
}
