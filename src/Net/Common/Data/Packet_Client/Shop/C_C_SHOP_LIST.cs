using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Shop
{
    /// <summary>
    /// 1.목록보기 : 클라이언트가 이 상품을 요청하면 서버는 DB에서 해당하는 아이템을 쿼리하여 밸류에 0을 넣어서 보내주면 된다.
    /// </summary>
    public class C_C_SHOP_LIST : IPacketData
    {
        /// <summary>
        /// The list request sends only the identity block; no goods or category filter is written.
        /// </summary>
        public C_USERINFO UserInfo   = new C_USERINFO ();

        public C_C_SHOP_LIST ()
        {
        }

        public void FromBuffer (ref CPacket_Recv kBuff )
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer (ref CPacket_Send kBuff )
        {
            UserInfo.ToBuffer(ref kBuff);
        }


    };


}; // end of namespace
