/*
 * Two tutorial request packets, each with only a C_USERINFO block as its body. Their FromBuffer
 * and ToBuffer forward the caller's ref buffer to that block, so the two serialize identically and
 * differ only in which class the code builds.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Tutorial
{
    public class C_C_TUTORIAL_SUMMON : IPacketData
    {
        public C_USERINFO UserInfo   = new C_USERINFO();

        public C_C_TUTORIAL_SUMMON()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }


    };


    public class C_C_TUTORIAL_WEAPON_SUMMON : IPacketData
    {
        /// <summary>
        /// Built at construction, so both methods can use it without a null check.
        /// </summary>
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_TUTORIAL_WEAPON_SUMMON()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }


    };



}; // end of namespace
