/*
 * Compresses and decompresses byte arrays as raw Deflate data through one lazily created shared
 * instance. Compress writes everything into a DeflateStream over memory; Decompress reverses it,
 * pulling the output through DeflateCopyTo in 16 KB chunks until the stream reports its end.
 */
using UnityEngine;

using System.IO;
using Unity.IO.Compression;

namespace Net.Common.Utility
{
    class CUtil
    {
        #region private Instance
        static private CUtil m_Instance = null;
        static internal CUtil Instance
        {
            get
            {
                // Created on first access and reused for every later call.
                if (m_Instance == null) m_Instance = new CUtil();
                return m_Instance;
            }
        }
        #endregion

        
        /// <summary>
        /// 압축 함수
        /// </summary>
        /// <param name="kBuff">바이트 배열</param>
        public byte[] Compress(byte[] kBuff)
        {
            byte[] rst;

            using (MemoryStream mem = new MemoryStream())
            {
                using (DeflateStream df = new DeflateStream(mem, CompressionMode.Compress))
                {
                    df.Write(kBuff, 0, kBuff.Length);
                }
                // ToArray runs only after the DeflateStream has been disposed, because the last
                // compressed block is flushed into mem only when that stream closes; reading
                // earlier would give truncated output.
                rst = mem.ToArray();
                return rst;
            }
        }


        /// <summary>
        /// 압축 해제
        /// </summary>
        /// <param name="kBuff"></param>
        /// <returns></returns>
        public byte[] Decompress(byte[] kBuff)
        {
            MemoryStream kMS = new MemoryStream();
            using (MemoryStream kMSIn = new MemoryStream(kBuff))
            {
                using (DeflateStream kDS = new DeflateStream(kMSIn, CompressionMode.Decompress))
                {
                    DeflateCopyTo(kDS, kMS);
                    kDS.Close();
                }
                kMS.Position = 0;
                byte[] ret = kMS.ToArray();
                kMS.Dispose();
                return ret;
            }
        }

        /// <summary>
        /// .NET 4에서 추가된 CopyTo 구현
        /// Unity에서는 .NET 3.5로 컴파일되서 아래와 같이 직접해줌
        /// </summary>
        /// <param name="kDS"></param>
        /// <param name="kMS"></param>
        public void DeflateCopyTo(DeflateStream kDS, MemoryStream kMS)
        {
            // 16 KB chunk buffer. Read may return fewer bytes than asked, so only count bytes are
            // written on each pass, and a return of 0 marks the end of the data.
            byte[] arBuff = new byte[16 * 1024];
            int count;
            while ((count = kDS.Read(arBuff, 0, arBuff.Length)) > 0)
            {
                kMS.Write(arBuff, 0, count);
            }
        }
    }
}
