/*
 * Carries a position update for one user: the UUID key followed by the X, Y, Z and Dir floats.
 * FromBuffer and ToBuffer use one fixed order, an Int64 then four floats, and both sides must
 * share it.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.SYNC
{
    public class C_S_USER_MOVE : IPacketData
    {
        public Int64 UUID;                                     // User, Key
        public Single X;
        public Single Y;
        public Single Z;
        public Single Dir;

        public C_S_USER_MOVE()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// Reads the key first, then the four floats in X, Y, Z, Dir order.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UUID = (Int64)kBuff.GetInt64();
            X = (Single)kBuff.GetFloat();
            Y = (Single)kBuff.GetFloat();
            Z = (Single)kBuff.GetFloat();
            Dir = (Single)kBuff.GetFloat();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt64((Int64)UUID);
            kBuff.AddFloat((Single)X);
            kBuff.AddFloat((Single)Y);
            kBuff.AddFloat((Single)Z);
            kBuff.AddFloat((Single)Dir);

        }

        

        #endregion
    }
}
