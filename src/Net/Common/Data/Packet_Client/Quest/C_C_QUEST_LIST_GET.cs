/*
 * Quest list request packet with no fields of its own. Its body is the C_USERINFO block, read and
 * written through the caller's buffer passed by ref.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Quest
{
    public class C_C_QUEST_LIST_GET : IPacketData
    {
        public C_USERINFO UserInfo   = new C_USERINFO ();

        public C_C_QUEST_LIST_GET ()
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


}; // end of namespace
