using UnityEngine;

using System;
using System.IO;
using System.Net.Sockets;

using Net.Common.Utility;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Common.Proto;

namespace Net.Connect
{
    public class CConnector
    {
        private string m_Host;
        private int m_Port;
        private TcpClient m_Client;
        private NetworkStream m_Stream;

        public CConnector()
        {
        }

        /// <summary>
        /// The server's address is "host:port"; its packets travel over a TCP socket.
        /// </summary>
        public void SetHTTPConnect(string sAddress)
        {
            SetTCPConnect(sAddress);
        }

        private void SetTCPConnect(string sAddress)
        {
            Close();
            int nColon = sAddress.LastIndexOf(':');
            m_Host = sAddress.Substring(0, nColon);
            m_Port = int.Parse(sAddress.Substring(nColon + 1));
        }

        private void Connect_Core()
        {
            m_Client = new TcpClient();
            m_Client.Connect(m_Host, m_Port);
            m_Stream = m_Client.GetStream();
        }

        private void Close()
        {
            if (m_Client != null)
                m_Client.Close();
            m_Client = null;
            m_Stream = null;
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
        /// <summary>
        /// Connects on first use. When the server cannot be reached or closes the connection, the
        /// packet gets no reply (null) and the next one connects again.
        /// </summary>
        private CPacket_Recv Send_Core(CPacket_Send kPacket)
        {
            try
            {
                if (m_Client == null)
                    Connect_Core();
                kPacket.WriteTo(m_Stream);
                CPacket_Recv kRecv = CPacket_Recv.ReadFrom(m_Stream);
                if (kRecv == null)
                    Close();
                return kRecv;
            }
            catch (Exception e) when (e is IOException || e is SocketException)
            {
                Debug.LogWarning("Packet " + kPacket.PacketNo + " got no reply: " + e.Message);
                Close();
                return null;
            }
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
