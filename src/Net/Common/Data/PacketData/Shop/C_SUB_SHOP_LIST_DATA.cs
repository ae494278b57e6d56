/*
 * Describes one shop entry and serializes it as an element of the shop list packet. It has
 * FromBuffer and ToBuffer like the packet classes but does not declare IPacketData, and the shop
 * list calls them directly once per entry. Wire order is GoodsID, Slot, ShopType, IPID, ItemCount,
 * Wealth_Type, SellPrice, SoldOut.
 */
using System;

using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.Shop
{
    public class C_SUB_SHOP_LIST_DATA
    {
        public Int32 GoodsID;                                  // 상점에 등록된 IID
        public byte Slot;                                      // 고유 슬롯 ( 0 ~ 49 )
        public byte ShopType;                                  // 상점 종류 ( 0, 쿠폰 1, 3, 5 Normal  2, 4 Premium
        public Int32 IPID;                                     // 아이템 ID
        public Int16 ItemCount;                                // 개수
        public byte Wealth_Type;                               // 결제 수단 ( 1 : 원 2 토큰 3 : 월드컵 )
        public Int32 SellPrice;                                // 가격
        public byte SoldOut;                                  // 품절 여부 ( 0, 품절 x 1, 품절 O )

        public C_SUB_SHOP_LIST_DATA()
        {
        }

        /// <summary>
        /// Assigns each Get result directly with no cast. The order, and the width of each read,
        /// must match what ToBuffer writes at that position.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            GoodsID = kBuff.GetInt();
            Slot = kBuff.GetByte();
            ShopType = kBuff.GetByte();
            IPID = kBuff.GetInt();
            ItemCount = kBuff.GetShort();
            Wealth_Type = kBuff.GetByte();
            SellPrice = kBuff.GetInt();
            SoldOut = kBuff.GetByte();
        }

        /// <summary>
        /// ItemCount is written as a short and SellPrice as an int, matching their field types and
        /// the reads above.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(GoodsID);
            kBuff.AddByte(Slot);
            kBuff.AddByte(ShopType);
            kBuff.AddInt(IPID);
            kBuff.AddShort(ItemCount);
            kBuff.AddByte(Wealth_Type);
            kBuff.AddInt(SellPrice);
            kBuff.AddByte(SoldOut);
        }
    }
}
