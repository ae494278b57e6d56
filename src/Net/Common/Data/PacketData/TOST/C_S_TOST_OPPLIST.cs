namespace Net.Common.Data.PacketData.TOST
{
    /// <summary>
    /// Tokyo Shootout PVP 상대 리스트
    /// </summary>
    public class C_S_TOST_OPPLIST : PVP.C_S_PVP_OPPLIST
    {
        /// <summary>
        /// Adds no fields. The wire layout is entirely that of PVP.C_S_PVP_OPPLIST.
        /// </summary>
        public C_S_TOST_OPPLIST()
        {
        }
    }
}
