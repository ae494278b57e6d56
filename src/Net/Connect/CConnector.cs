using UnityEngine;

using System.Net.Sockets;

using Net.Common.Utility;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Common.Proto;

namespace Net.Connect
{
    public class CConnector
    {
        public CConnector()
        {
        }

        public void SetHTTPConnect(string sAddress)
        {
        }

        private void SetTCPConnect(string sAddress)
        {
        }

        private void Connect_Core()
        {
        }

        private void Close()
        {
        }

        #region 스레드 프로그램
        #region Public
        /// <summary>
        /// Every call creates a new CNetThread bound to this connector; nothing here keeps a
        /// reference to it.
        /// </summary>
        public CNetThread TestThreadRun()
        {
            return new CNetThread(this);
        }
        #endregion


        #region Private
        private CPacket_Recv Send_Core(CPacket_Send kPacket)
        {
            return null;
        }
        #endregion
        #endregion


        #region 기본 프로세스
        #region Public
        /// <summary>
        /// 스레드 환경에서  서버에 자료를 송부하고 반응을 받는다.
        /// </summary>
        /// <param name="kPacket"></param>
        /// <returns></returns>
        public CPacket_Recv Send_Thread(CPacket_Send kPacket)
        {
            // Returns the response to the caller, unlike Send, which passes it on for parsing.
            return Send_Core(kPacket);
        }

        /// <summary>
        /// 메인 스레드 환경에서 서버에 자료를 송부하고 반응을 받는다.
        /// 별도로 반응에 대해서 처리할 필요없이 Network 에서 바로 처리된다.
        /// </summary>
        /// <param name="kPacket"></param>
        /// <returns></returns>
        public void Send(CPacket_Send kPacket)
        {
            // Runs on the calling thread. The response goes straight to
            // CNetManager.Instance.Parsing, so the caller gets nothing back.
            CNetManager.Instance.Parsing(Send_Core(kPacket));
        }
        #endregion
        #endregion
    }
}
