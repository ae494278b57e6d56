/*
 * Three skill-point request packets, each implementing IPacketData with only a C_USERINFO block as
 * its body. Their FromBuffer and ToBuffer methods forward the caller's ref buffer to UserInfo. The
 * serialized bodies therefore have the same shape for all three, and only the class distinguishes
 * the point fetch, the charge and the cost query.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Skill
{
    /// <summary>
    /// 1.GetPoint : 포인트 획득 요청
    /// </summary>
    public class C_C_SKILL_GETPOINT : IPacketData
    {
        public C_USERINFO UserInfo   = new C_USERINFO ();

        public C_C_SKILL_GETPOINT ()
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
    /// 2.Point Charge : 포인트 충전 요청
    /// </summary>
    public class C_C_SKILL_POINT_CHARGE : IPacketData
    {
        /// <summary>
        /// The charge request carries no amount field. The body holds nothing beyond the user
        /// block.
        /// </summary>
        public C_USERINFO UserInfo   = new C_USERINFO ();

        public C_C_SKILL_POINT_CHARGE ()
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
    /// 2.Point Charge Cost : 포인트 충전시 필요한 캐쉬 정보 요청
    /// </summary>
    public class C_C_SKILL_POINT_CHARGE_COST_ASK : IPacketData
    {
        /// <summary>
        /// No cost or quantity travels with this query. The request body is just the user block,
        /// and the answer is not part of this class.
        /// </summary>
        public C_USERINFO UserInfo   = new C_USERINFO ();

        public C_C_SKILL_POINT_CHARGE_COST_ASK ()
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
