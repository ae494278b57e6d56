/*
 * Holds two client packets whose whole payload is one C_USERINFO. Each class only forwards
 * FromBuffer and ToBuffer to that object, so their encodings depend entirely on C_USERINFO's
 * layout.
 */
using UnityEngine;

using Net.Common.Packet;
using Net.Common.Data.Interface;
using Net.Common.Data;

namespace Net.Common.Data.Packet_Client.Game
{
    public class C_C_GAME_CONTINUE : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public C_USERINFO UserInfo = new C_USERINFO();


        public C_C_GAME_CONTINUE()
        {
        }

        /// <summary>
        /// Adds no bytes of its own; the read position moves by exactly what C_USERINFO consumes.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }
    }

    public class C_C_GAME_GIVEUP : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public C_USERINFO UserInfo = new C_USERINFO();


        public C_C_GAME_GIVEUP()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        /// <summary>
        /// Has the same single-field payload as C_C_GAME_CONTINUE, so for equal UserInfo values the
        /// two classes write matching payload bytes.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }
    }

}
