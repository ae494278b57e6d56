using System;
using System.Collections.Generic;
using System.Text;

namespace Net.Common.Packet
{
    /// <summary>
    /// Bytes written and read in field order. Every number takes its C# size, low byte first; a
    /// string is its UTF-16 byte count as a short, then those bytes. Packets and table files
    /// share this form.
    /// </summary>
    public class CDataBuffer
    {
        private List<byte>  m_Data;
        private int         m_ReadPos;

        public CDataBuffer()
        {
            m_Data = new List<byte>();
        }

        public CDataBuffer(byte[] arData)
        {
            m_Data = new List<byte>(arData);
        }

        public byte[] ToArray()
        {
            return m_Data.ToArray();
        }

        #region Add
        public void AddByte(byte nValue)
        {
            m_Data.Add(nValue);
        }

        public void AddShort(short nValue)
        {
            Add(nValue, 2);
        }

        public void AddInt(int nValue)
        {
            Add(nValue, 4);
        }

        public void AddUInt(uint nValue)
        {
            Add(nValue, 4);
        }

        public void AddInt64(long nValue)
        {
            Add(nValue, 8);
        }

        public void AddUInt64(ulong nValue)
        {
            Add((long)nValue, 8);
        }

        public void AddFloat(float fValue)
        {
            Add(BitConverter.SingleToInt32Bits(fValue), 4);
        }

        /// <summary>
        /// A null string goes out as an empty one.
        /// </summary>
        public void AddString(string sValue)
        {
            byte[] arText = Encoding.Unicode.GetBytes(sValue ?? "");
            AddShort((short)arText.Length);
            m_Data.AddRange(arText);
        }

        private void Add(long nValue, int nSize)
        {
            for (int i = 0; i < nSize; i++)
                m_Data.Add((byte)(nValue >> (8 * i)));
        }
        #endregion

        #region Get
        public byte GetByte()
        {
            return (byte)Get(1);
        }

        public short GetShort()
        {
            return (short)Get(2);
        }

        public int GetInt()
        {
            return (int)Get(4);
        }

        public uint GetUInt()
        {
            return (uint)Get(4);
        }

        public long GetInt64()
        {
            return Get(8);
        }

        public ulong GetUInt64()
        {
            return (ulong)Get(8);
        }

        public float GetFloat()
        {
            return BitConverter.Int32BitsToSingle((int)Get(4));
        }

        public string GetString()
        {
            int nLength = GetShort();
            string sValue = Encoding.Unicode.GetString(m_Data.GetRange(m_ReadPos, nLength).ToArray());
            m_ReadPos += nLength;
            return sValue;
        }

        /// <summary>
        /// Reading past the end throws ArgumentOutOfRangeException.
        /// </summary>
        private long Get(int nSize)
        {
            long nValue = 0;
            for (int i = 0; i < nSize; i++)
                nValue |= (long)m_Data[m_ReadPos + i] << (8 * i);
            m_ReadPos += nSize;
            return nValue;
        }
        #endregion
    }
}
