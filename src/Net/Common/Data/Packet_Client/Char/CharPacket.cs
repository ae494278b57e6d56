/*
 * Holds two client packets that share one layout: a C_USERINFO block followed by a single CPID
 * byte. Both methods handle UserInfo before CPID, which is the reverse of the field declaration
 * order. The wire order therefore comes from these methods, not from the fields.
 */
using UnityEngine;
using System;

using Net.Common.Packet;
using Net.Common.Data.Interface;
using Net.Common.Data;

namespace Net.Common.Data.Packet_Client.Char
{
    public class C_C_CHAR_SUMMON : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public byte CPID;
        /// <summary>
        /// Initialized inline so FromBuffer can fill it without any setup by the caller.
        /// </summary>
        public C_USERINFO UserInfo = new C_USERINFO();


        public C_C_CHAR_SUMMON()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // UserInfo is decoded first, and CPID is the byte that follows its full encoding.
            UserInfo.FromBuffer(ref kBuff);
            CPID = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(CPID);
        }
    }

    public class C_C_CHAR_UPGRADE : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public byte CPID;
        /// <summary>
        /// As in C_C_CHAR_SUMMON, this object is created up front and filled in place by
        /// FromBuffer.
        /// </summary>
        public C_USERINFO UserInfo = new C_USERINFO();


        public C_C_CHAR_UPGRADE()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            CPID = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(CPID);
        }
    }

}
