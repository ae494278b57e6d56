/*
 * Serialises a result byte, WS_Type and Log_Type bytes, then two character records with the
 * five-field layout used elsewhere, but without the CUID values those records carry in the PvP and
 * opponent packets. FromBuffer and ToBuffer share one field order, which alone defines the layout.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_LOG_DETAIL_INFO : IPacketData
    {
        public byte Result;
        public byte WS_Type;
        public byte Log_Type;
        public byte CPID1;
        public byte CharGrade1;
        public short CharLevel1;
        public int CharAtt1;
        public int CharDef1;
        public byte CPID2;
        public byte CharGrade2;
        public short CharLevel2;
        public int CharAtt2;
        public int CharDef2;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            WS_Type = kBuff.GetByte();
            Log_Type = kBuff.GetByte();
            // No 64-bit CUID comes before CPID1 here, so a reader copied from C_S_PLUNDER_OPP
            // would be misaligned from this point on.
            CPID1 = kBuff.GetByte();
            CharGrade1 = kBuff.GetByte();
            CharLevel1 = kBuff.GetShort();
            CharAtt1 = kBuff.GetInt();
            CharDef1 = kBuff.GetInt();
            // The second character record begins here and mirrors the first one field for field.
            CPID2 = kBuff.GetByte();
            CharGrade2 = kBuff.GetByte();
            CharLevel2 = kBuff.GetShort();
            CharAtt2 = kBuff.GetInt();
            CharDef2 = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddByte(WS_Type);
            kBuff.AddByte(Log_Type);
            kBuff.AddByte(CPID1);
            kBuff.AddByte(CharGrade1);
            kBuff.AddShort(CharLevel1);
            kBuff.AddInt(CharAtt1);
            kBuff.AddInt(CharDef1);
            kBuff.AddByte(CPID2);
            kBuff.AddByte(CharGrade2);
            kBuff.AddShort(CharLevel2);
            kBuff.AddInt(CharAtt2);
            kBuff.AddInt(CharDef2);
        }
    }
}
