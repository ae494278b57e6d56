/*
 * Six PVP request packets, each implementing IPacketData with a body that is only a C_USERINFO
 * block. Every FromBuffer and ToBuffer passes the caller's buffer by ref to UserInfo, so the
 * block's reads and writes advance the same buffer the caller keeps using. The bodies of all six
 * serialize the same way, so the class alone tells the requests apart.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.PVP
{
    public class C_C_PVP_BUY_TICKET : IPacketData
    {
        /// <summary>
        /// Created at construction, so FromBuffer fills an existing block in place rather than
        /// needing one supplied first.
        /// </summary>
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_PVP_BUY_TICKET ()
        {

        }

        /// <summary>
        /// Reads must mirror ToBuffer's order. Here both touch only UserInfo, so any field added
        /// later has to go into both methods at the same position.
        /// </summary>
        public void FromBuffer (ref CPacket_Recv kBuff )
        {
            UserInfo.FromBuffer(ref kBuff);
		}

        public void ToBuffer (ref CPacket_Send kBuff )
        {
            UserInfo.ToBuffer(ref kBuff);
		}
    };

    public class C_C_PVP_INIT_ATT_TIME : IPacketData
    {
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_PVP_INIT_ATT_TIME ()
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

    public class C_C_PVP_MYINFO : IPacketData
    {
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_PVP_MYINFO ()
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

    public class C_C_PVP_OPPLIST : IPacketData
    {
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_PVP_OPPLIST ()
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

    public class C_C_PVP_REFRESH : IPacketData
    {
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_PVP_REFRESH ()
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

    public class C_C_PVP_REWARDLIST : IPacketData
    {
        public C_USERINFO UserInfo	= new C_USERINFO ();

        public C_C_PVP_REWARDLIST ()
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
};
