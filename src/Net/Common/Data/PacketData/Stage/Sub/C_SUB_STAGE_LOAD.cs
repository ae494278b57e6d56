/*
 * Describes one stage entry in the stage load list: SPID as Int32, StatCount as a byte, then
 * Day_PlayCount and Day_ResetCount as shorts. FromBuffer and ToBuffer keep that order, which the
 * list packet relies on when it reads entries back to back.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Stage.Sub
{
    public class C_SUB_STAGE_LOAD : IPacketData
    {
        public Int32 SPID;
        public byte StatCount;
        public Int16 Day_PlayCount;
        public Int16 Day_ResetCount;

        public C_SUB_STAGE_LOAD()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            SPID = (Int32)kBuff.GetInt();
            StatCount = (byte)kBuff.GetByte();
            Day_PlayCount = (Int16)kBuff.GetShort();
            Day_ResetCount = (Int16)kBuff.GetShort();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt((Int32)SPID);
            kBuff.AddByte((byte)StatCount);
            kBuff.AddShort((Int16)Day_PlayCount);
            kBuff.AddShort((Int16)Day_ResetCount);

        }

        

        #endregion
    }
}
