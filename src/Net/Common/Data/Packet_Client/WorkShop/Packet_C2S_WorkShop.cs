/*
 * Client packet payloads that each serialize through a matching pair of methods: ToBuffer appends
 * fields to a CPacket_Send, and FromBuffer reads them back from a CPacket_Recv in the same order.
 * Nine of the ten classes carry only a C_USERINFO and hand both directions to it.
 * C_C_WS_DCREATE_START appends a slot byte and two 64-bit values after that block. A sender fills
 * the public fields and calls ToBuffer; a receiver constructs an empty instance and calls
 * FromBuffer.
 */
using UnityEngine;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.Packet_Client.WorkShop
{
	public class C_C_WS_A_GET : IPacketData
	{
		/// <summary>
		/// Created with the instance so FromBuffer can fill it in place on a freshly constructed
		/// object.
		/// </summary>
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_A_GET()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			// Nothing beyond the user info is written, so this body is byte-for-byte the same as
			// in the other single-field classes here.
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_A_GET_INSTANT : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_A_GET_INSTANT()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_A_STOP : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_A_STOP()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_CHAR_LIST : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_CHAR_LIST()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_DCREATE_START : IPacketData
	{
		public byte	Slot;
		public long	CUID1;
		public long	CUID2;
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_DCREATE_START()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			// Must be read first because ToBuffer writes it first; reordering shifts every later
			// read, so Slot would take a byte from the user info block instead.
			UserInfo.FromBuffer( ref kBuff );
			// Fixed widths of 1 byte for Slot and 8 bytes for each ID, so 17 bytes follow the user
			// info.
			Slot	= kBuff.GetByte();
			CUID1	= kBuff.GetInt64();
			CUID2	= kBuff.GetInt64();
			}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			// Mirrors FromBuffer's order exactly; any new field must go in at the same position in
			// both methods.
			UserInfo.ToBuffer( ref kBuff );
			kBuff.AddByte( Slot );
			kBuff.AddInt64( CUID1 );
			kBuff.AddInt64( CUID2 );
			}
	}
	public class C_C_WS_D_GET : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_D_GET()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_D_GET_INSTANT : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_D_GET_INSTANT()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_D_STOP : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_D_STOP()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_GET_INSTANT : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_GET_INSTANT()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			UserInfo.ToBuffer( ref kBuff );
		}
	}
	public class C_C_WS_MYINFO : IPacketData
	{
		public C_USERINFO UserInfo = new C_USERINFO();
		
		public C_C_WS_MYINFO()
		{}

		public void FromBuffer( ref CPacket_Recv kBuff ) 
		{
			UserInfo.FromBuffer( ref kBuff );
		}

		public void ToBuffer( ref CPacket_Send kBuff ) 
		{
			// As in the other single-field classes, the body holds only the user info.
			UserInfo.ToBuffer( ref kBuff );
		}
	}
}
