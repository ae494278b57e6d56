namespace IronInterface
{
    /// <summary>
    /// 실제 사용되는 드레그 슬롯 타입 
    /// </summary>
    public enum DragSlotType
    {
        /// <summary>
        /// TeamSlot is 0, so an unset DragSlotType reads as a team slot.
        /// </summary>
        TeamSlot,       // 팀 슬롯 타입 
        HeroineSlot,    // 용사 슬롯 타입 
    }
}
