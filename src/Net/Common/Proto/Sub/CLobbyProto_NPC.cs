/*
 * Holds one lobby NPC's settings as plain get/set properties with no checks; nothing here reads or
 * writes a buffer, so whatever fills it assigns each property directly. Only LobbyID and Name are
 * given explicit zero initializers; the other ints still start at 0, and LinkUI starts null.
 */
using UnityEngine;
using Net.Common.Global;
using Net.Common.Packet;

namespace Net.Common.Proto.Sub
{
    public class CLobbyProto_NPC
    {
        #region Definition
        private byte m_LobbyID = 0;
        private int m_Name = 0;
        private string m_LinkUI;
        private int m_NPCID;
        private int m_Index;
        private int m_Sound;
        private int m_Talk;
        private int m_Resource;
        #endregion

        public CLobbyProto_NPC()
        {
        }

        public byte LobbyID
        {
            get { return m_LobbyID; }
            set { m_LobbyID = value; }
        }
        public int Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string LinkUI
        {
            get { return m_LinkUI; }
            set { m_LinkUI = value; }
        }
        /// <summary>
        /// MainBody reads and writes m_Resource; it is the only property whose name differs from
        /// the field behind it.
        /// </summary>
        public int MainBody
        {
            get { return m_Resource; }
            set { m_Resource = value; }
        }
        public int NPCID
        {
            get { return m_NPCID; }
            set { m_NPCID = value; }
        }
        public int Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        public int Sound
        {
            get { return m_Sound; }
            set { m_Sound = value; }
        }
        public int Talk
        {
            get { return m_Talk; }
            set { m_Talk = value; }
        }
    }
}
