namespace IronInterface
{
    /// <summary>
    /// 전체 길드 리스트 종류
    /// </summary>
    public enum GuildListBarKindof
    {
        /// <summary>
        /// The recommend list is 0 and the default; declaration order fixes each value.
        /// </summary>
        Window_Recommand_List,      // 추천
        Window_Information_List,    // 전체
        Window_Master_Right,        // 대표길드탭_요청현황 리스트
        Window_Master_Left,         // 대표길드탭_용병 리스트
        Window_Mercenary_List,      // 용병 리스트
        Window_Request_List,        // 요청 리스트
    }
}
