namespace QuaroRo
{
    /// <summary>
    /// Gold is 0, so an unset DropItemType reads as a gold drop.
    /// </summary>
    public enum DropItemType
    {
        Gold,
        Item,
    }
    public enum DropDungeonType
    {
        Normal,
        Hell,
        Goblin,
    }

    /// <summary>
    /// 던전 클리어 상태
    /// </summary>
    public enum DungeonClearStatus
    {
        Clear,   // 클리어 된상태
        Current, // 현재 도전중인 던전
        NotYet   // 아직 갈 수 없는 던전
    }
}
