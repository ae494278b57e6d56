/*
 * Sends purchase details for checking: the C_USERINFO block first, then seven strings in a fixed
 * order (order ID, package name, product ID, purchase time, purchase state, developer payload,
 * purchase token). FromBuffer reads them back in that order. The strings carry no tags and are
 * matched only by position.
 */
using System.Text;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Bill
{
    public class C_C_BILL_CHECK_TOSERVER : IPacketData
    {
        public string       OrderID;                    // 구글 인앱 주문 번호
        public string       PackageName;                // 패키지 이름
        public string       ProductID;                  // 상품 ID (구글 아이템 코드)
        public string       PuchaseTime;                // 상품 구매 시간
        public string       PuchaseStage;               // 상품 구매 상태값 - API 문서 참고
        public string       DeveloperPayload;           // 개발자 정의 정보
        public string       PuchaseToken;               // 상품 구매 토큰


        // 사용자 정보
        public C_USERINFO          UserInfo = new C_USERINFO();

        public C_C_BILL_CHECK_TOSERVER()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);

            // Swapping two AddString or GetString lines still parses, because every entry is a
            // plain string, but it puts each value into the wrong field.
            OrderID             = kBuff.GetString();
            PackageName         = kBuff.GetString();
            ProductID           = kBuff.GetString();
            PuchaseTime         = kBuff.GetString();
            PuchaseStage        = kBuff.GetString();
            DeveloperPayload    = kBuff.GetString();
            PuchaseToken        = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);

            kBuff.AddString(OrderID);
            kBuff.AddString(PackageName);
            kBuff.AddString(ProductID);
            kBuff.AddString(PuchaseTime);
            kBuff.AddString(PuchaseStage);
            kBuff.AddString(DeveloperPayload);
            kBuff.AddString(PuchaseToken);
        }
    }
}
