public enum DUNGEON_TYPE
{
    /// <summary>
    /// NULL is 0, so unset fields read as NULL; MAX is 11, one past TUTORIAL_DUNGEON.
    /// </summary>
    NULL = 0,
    WORLD_DUNGEON,          /**<World　Dungeon																				*/
    WORLD_DUNGEON_ELITE,    /**<World　Dungeon　Elite																		*/
    WORLD_DUNGEON_PARTY,    /**<World　Dungeon　Party																		*/
    DAILY_DUNGEON,          /**<Daily　Dungeon																				*/
    RAID_DUNGEON,           /**<Raid　Dungeon																				*/
    SAMPLE_DUNGEON,         /**< sample Dungeon																				*/
    TOWERALIVE_DUNGEON,
    FORGE_DUNGEON,
    PVP_DUNGEON,
    TUTORIAL_DUNGEON,
    MAX,
};
