/*
 * Carries the result of a shop purchase: result code, the currency type used, the coin total
 * afterwards, and the shop type and slot bought. FromBuffer and ToBuffer move the five fields in
 * the same order, with single bytes around one Int32.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Shop
{
    public class C_S_SHOP_BUY : IPacketData
    {
        public byte Result;                                    // 결과
        public byte Wealth_Type;                               // 구매 재화 종류
        public Int32 MyCoin;                                   // 최종 재화
        public byte ShopType;                                  // 상품 종류
        public byte Slot;                                      // 구매한 슬롯 번호

        public C_S_SHOP_BUY()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// MyCoin is the only 32-bit field here; the other four are single bytes.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = (byte)kBuff.GetByte();
            Wealth_Type = (byte)kBuff.GetByte();
            MyCoin = (Int32)kBuff.GetInt();
            ShopType = (byte)kBuff.GetByte();
            Slot = (byte)kBuff.GetByte();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte((byte)Result);
            kBuff.AddByte((byte)Wealth_Type);
            kBuff.AddInt((Int32)MyCoin);
            kBuff.AddByte((byte)ShopType);
            kBuff.AddByte((byte)Slot);

        }

        

        #endregion
    }
}
