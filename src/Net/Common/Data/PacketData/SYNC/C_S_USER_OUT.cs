/*
 * Carries the UUID of a user leaving the synced view. The packet body is that single Int64, read
 * by FromBuffer and written by ToBuffer.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.SYNC
{
    public class C_S_USER_OUT : IPacketData
    {
        public Int64 UUID;                                     // User, Key

        public C_S_USER_OUT()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UUID = (Int64)kBuff.GetInt64();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt64((Int64)UUID);

        }

        

        #endregion
    }
}
