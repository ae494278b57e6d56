/*
 * Request packets for plunder actions, all implementing IPacketData and starting with a C_USERINFO
 * block. Eight of the nine classes carry only that block. C_C_PLUNDER_REBATTLE appends an int and
 * then a byte after it. Each method first hands the same ref buffer to UserInfo and then handles
 * any fields of its own, so the receiver's read order has to match the sender's write order field
 * for field.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Plunder
{
    public class C_C_PLUNDER_BUY_TICKET : IPacketData
    {
        /// <summary>
        /// Serialization goes through this one object, so it is initialized inline rather than left
        /// null for callers to set.
        /// </summary>
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_BUY_TICKET ()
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

    public class C_C_PLUNDER_GIVEUP : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_GIVEUP ()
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

    public class C_C_PLUNDER_INFO : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_INFO ()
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

    public class C_C_PLUNDER_INIT_ATT_TIME : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_INIT_ATT_TIME ()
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

    public class C_C_PLUNDER_LOG : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_LOG ()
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

    public class C_C_PLUNDER_OPP : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_OPP ()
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

    public class C_C_PLUNDER_OPP_REFRESH : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_OPP_REFRESH ()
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
	/// Unlike its neighbours, this packet has a body after UserInfo: Battle_IDX and then Log_Type,
	/// in that order in the buffer.
	/// </summary>
	public class C_C_PLUNDER_REBATTLE : IPacketData
	{
		public C_USERINFO	UserInfo	= new C_USERINFO ();
		
		/// <summary>
		/// Written with AddInt and read back with GetInt. Neither side checks its range.
		/// </summary>
		public int			Battle_IDX;
		/// <summary>
		/// Declared as a byte, so only 0 to 255 can be carried. The value is passed through
		/// unchecked in both directions.
		/// </summary>
		public byte 			Log_Type;

		public C_C_PLUNDER_REBATTLE ()
		{
			
		}
		
		public void FromBuffer (ref CPacket_Recv kBuff )
		{
			UserInfo.FromBuffer(ref kBuff);
			// Must follow UserInfo.FromBuffer. The buffer is passed by ref and read in sequence,
			// so reading Battle_IDX first would take bytes that belong to the header.
			Battle_IDX			= kBuff.GetInt();
			// Read last to match ToBuffer, which appends Log_Type after Battle_IDX. Swapping the
			// order on either side would misread both fields without any error.
			Log_Type			= kBuff.GetByte();
		}
		
		public void ToBuffer (ref CPacket_Send kBuff )
		{
			UserInfo.ToBuffer(ref kBuff);
			// Write order here defines the layout FromBuffer expects: header, then the int, then
			// the byte.
			kBuff.AddInt(Battle_IDX);
			kBuff.AddByte(Log_Type);
		}
		
	};



    public class C_C_PLUNDER_START : IPacketData
    {
        public C_USERINFO UserInfo  = new C_USERINFO ();

        public C_C_PLUNDER_START ()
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
