/*
 * Item packet payloads that follow the C_USERINFO block with a signed 64-bit IUID. The rune and
 * socket packets add a byte Slot after it. Each FromBuffer reads in the order ToBuffer writes, so
 * the sequence of user block, IUID, then Slot must stay in step on both sides.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    public class C_C_ITEM_RUNE_UNJOIN : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long IUID;
        /// <summary>
        /// Held as a byte, so Slot can only range from 0 to 255.
        /// </summary>
        public byte Slot;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IUID = kBuff.GetInt64();
            // Read last, after IUID. Swapping these two reads would pull Slot's byte from where
            // IUID begins.
            Slot = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(IUID);
            kBuff.AddByte(Slot);
        }
    }

    public class C_C_ITEM_SOCKET_OPEN : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long IUID;
        public byte Slot;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IUID = kBuff.GetInt64();
            Slot = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(IUID);
            kBuff.AddByte(Slot);
        }
    }

    public class C_C_ITEM_UNEQUIP : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        /// <summary>
        /// Same type and position as in the rune and socket packets, but with no Slot after it.
        /// </summary>
        public long IUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IUID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(IUID);
        }
    }

    public class C_C_ITEM_UNLOCK : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public long IUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            IUID = kBuff.GetInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt64(IUID);
        }
    }

}
