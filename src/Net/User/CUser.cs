using System.Collections.Generic;
using Net.Common.Data.PacketData.UserConfig;
using Net.User.Character;

namespace Net.User
{
    /// <summary>
    /// The logged-in player: the identity every request carries, the characters, the config that
    /// the server loads and UserConfigUpdate sends back, and the channel.
    /// </summary>
    public class CUser
    {
        public ulong UUID;
        public uint ConnectKey;
        public bool IsLogin;
        public C_S_USER_CONFIG_LOAD UserConfig = new C_S_USER_CONFIG_LOAD();
        public CChannel Channel = new CChannel();

        private Dictionary<byte, CCharacter> m_CharList = new Dictionary<byte, CCharacter>();

        public void SetChar(CCharacter kChar)
        {
            m_CharList[kChar.CPID] = kChar;
        }

        /// <summary>
        /// Null for a character the player does not have.
        /// </summary>
        public CCharacter GetChar(byte CPID)
        {
            CCharacter kChar;
            m_CharList.TryGetValue(CPID, out kChar);
            return kChar;
        }
    }
}
