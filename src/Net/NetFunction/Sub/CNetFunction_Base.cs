using System;
using System.IO;
using System.Security.Cryptography;

namespace Net.NetFunction.Sub
{
    public class CNetFunction_Base
    {
        /// <summary>
        /// The bytes of a table file kept in the player's data folder; empty when there is no
        /// such file yet (or no name), so that its hash tells the server the table is missing.
        /// </summary>
        public byte[] ReadData(string fileName)
        {
            if (fileName == null)
                return new byte[0];

            string sPath = Path.Combine(UnityEngine.Application.persistentDataPath, fileName);
            if (!File.Exists(sPath))
                return new byte[0];
            return File.ReadAllBytes(sPath);
        }

        /// <summary>
        /// The Base64 of the MD5 digest of the bytes, as MakeHashString gives for a string.
        /// </summary>
        public string GetHash(ref byte[] data)
        {
            return Convert.ToBase64String(MD5.HashData(data));
        }
    }
}
