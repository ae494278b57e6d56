/*
 * Two stamina request packets whose bodies consist solely of a C_USERINFO block. In each class,
 * both methods delegate to that block through the caller's ref buffer, so charge and update
 * requests serialize to the same bytes for the same user info.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Stamina
{
    /// <summary>
    /// 1.Charge : 스태미나 충전 요청
    /// </summary>
    public class C_C_STAMINA_CHARGE : IPacketData
    {
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_STAMINA_CHARGE ()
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
    /// <summary>
    /// 2.Update : 스태미나 업데이트 요청
    /// </summary>
    public class C_C_STAMINA_UPDATE : IPacketData
    {
        /// <summary>
        /// Created at construction so FromBuffer can fill it in place.
        /// </summary>
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_STAMINA_UPDATE ()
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
