/*
 * Request packets for TOST actions, each implementing IPacketData and starting its body with a
 * C_USERINFO block. Seven of the eight classes carry nothing else, so their FromBuffer and
 * ToBuffer just forward the caller's ref buffer to UserInfo. C_C_TOST_START appends an int, a byte
 * and three 64-bit values after the header. Its read sequence mirrors its write sequence, so the
 * receiver recovers each field from the position where the sender wrote it.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.TOST
{
    public class C_C_TOST_BOX_OPEN : IPacketData
    {
	    /// <summary>
	    /// Initialized inline, so every packet here can be deserialized straight after
	    /// construction.
	    /// </summary>
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_BOX_OPEN ()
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

    public class C_C_TOST_BUFFSHOPLIST : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_BUFFSHOPLIST ()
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

    public class C_C_TOST_GETRANK : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_GETRANK ()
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

    public class C_C_TOST_LOTTERYBOX : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_LOTTERYBOX ()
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

    public class C_C_TOST_MYINFO : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_MYINFO ()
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

    public class C_C_TOST_NEXTSTAGE : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_NEXTSTAGE ()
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

    public class C_C_TOST_OPPLIST : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();

	    public C_C_TOST_OPPLIST ()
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
    /// The only packet in this group with fields beyond UserInfo. The layout is header, SPID,
    /// GameMode, CUID1, CUID2, Opp_UUID.
    /// </summary>
    public class C_C_TOST_START : IPacketData
    {
	    public C_USERINFO UserInfo	= new C_USERINFO ();
	    public int			SPID;					// 시작 SPot Index
	    /// <summary>
	    /// Stored as a raw byte rather than an enum value, so any value from 0 to 255 round-trips.
	    /// Nothing here converts or checks it.
	    /// </summary>
	    public byte 		GameMode;				// enum TOST_GAMEMODE

        /// <summary>
        /// These identifiers are 64-bit and go through GetInt64 and AddInt64, while SPID uses the
        /// 32-bit int calls. Using the wrong width on one side would shift every later field.
        /// </summary>
        public long CUID1;           // 공격 캐릭터 1 UUID
        public long CUID2;           // 공격 캐릭터 2 UUID
        public long Opp_UUID;        // 공격 대상 UUID

	    public C_C_TOST_START ()
	    {

	    }

	    public void FromBuffer (ref CPacket_Recv kBuff )
	    {
		    // The header comes first. Since the buffer is passed by ref and consumed in sequence,
		    // the reads below start where UserInfo stopped.
		    UserInfo.FromBuffer(ref kBuff);
		    SPID = kBuff.GetInt();					// 시작 SPot Index
		    GameMode= kBuff.GetByte();				// enum TOST_GAMEMODE

            // The three longs are read as CUID1, CUID2, Opp_UUID, the same order ToBuffer writes
            // them. Swapping two assignments would not fail and would silently exchange the
            // values.
            CUID1= kBuff.GetInt64();           // 공격 캐릭터 1 UUID
            CUID2= kBuff.GetInt64();           // 공격 캐릭터 2 UUID
            Opp_UUID= kBuff.GetInt64();        // 공격 대상 UUID
	    }

	    public void ToBuffer (ref CPacket_Send kBuff )
	    {
		    // The order of these calls is the wire layout that FromBuffer reads back. Any new
		    // field must be appended in the same place on both sides.
		    UserInfo.ToBuffer(ref kBuff);
		    kBuff.AddInt(SPID);						// 시작 SPot Index
		    kBuff.AddByte(GameMode);				// enum TOST_GAMEMODE

            kBuff.AddInt64(CUID1);           // 공격 캐릭터 1 UUID
            kBuff.AddInt64(CUID2);           // 공격 캐릭터 2 UUID
            kBuff.AddInt64(Opp_UUID);        // 공격 대상 UUID
        }
    };
}
