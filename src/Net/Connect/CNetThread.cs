/*
 * Runs a background worker thread that passes packets to the server one at a time. Callers queue
 * outgoing packets with Send. On each pass the worker pops one, hands it to the connector's
 * Send_Thread, and queues any non-null reply. Parsing, called from the caller's thread, pops one
 * reply and passes it to CNetManager. Each queue has its own lock, so sending and receiving do not
 * block each other.
 */
using Net.Common.Packet;
using System.Collections.Generic;
using System.Threading;

namespace Net.Connect
{
    public class CNetThread
    {
        private bool m_IsRun = true;
        private CConnector m_Connector;
        private Thread m_Thread;
        private CPacket_Send m_LastPacket;

        private readonly object m_SendBuffLock = new object();
        private readonly object m_RecvBuffLock = new object();
        /// <summary>
        /// Outgoing packets wait here in arrival order until the worker takes them, and are only
        /// touched under m_SendBuffLock.
        /// </summary>
        private Queue<CPacket_Send> m_SendPacket = new Queue<CPacket_Send>();
        /// <summary>
        /// Replies wait here until Parsing dequeues them, and are only touched under
        /// m_RecvBuffLock.
        /// </summary>
        private Queue<CPacket_Recv> m_RecvPacket = new Queue<CPacket_Recv>();

#region 스레드 시작
        public CNetThread(CConnector kConnector)
        {
            m_Connector         = kConnector;

            m_Thread            = new Thread( ThreadLoop );
            m_Thread.IsBackground = true;   // it ends with the program
        }

        public void ThreadStart()
        {
            // The flag is set before Start so the loop's first check does not exit at once.
            m_IsRun = true;

            // Start Thread
            m_Thread.Start();
        }

        public void ThreadStop()
        {
            // Only clears the flag, with no join, so the loop ends after its current FIFO pass and
            // sleep.
            m_IsRun = false;
        }
#endregion

#region 패킷 큐

        public void Send( CPacket_Send kPacket )
        {
            lock( m_SendBuffLock )
            {
                // 패킷을 송신 버퍼에 담는다
                m_SendPacket.Enqueue( kPacket );
            }
        }

        public CPacket_Recv Recv()
        {
            CPacket_Recv local_kPacket = null;

            lock( m_RecvBuffLock )
            {
                // An empty queue yields null instead of letting Dequeue throw, so callers test for
                // null.
                if( 0 < m_RecvPacket.Count )
                {
                    local_kPacket = m_RecvPacket.Dequeue();
                }
            }

            return local_kPacket;
        }

        /// <summary> 서버로 송신할 패킷 Pop </summary>
        private CPacket_Send SendToServer()
        {
            CPacket_Send local_kPacket = null;

            lock( m_SendBuffLock )
            {
                // 패킷 버퍼에 담긴 패킷을 하나 뽑아낸다
                if( 0 < m_SendPacket.Count )
                {
                    local_kPacket = m_SendPacket.Dequeue();
                }
            }

            return local_kPacket;
        }

        /// <summary> 서버로부터 수신을 완료한 패킷 Push </summary>
        private void RecvFromServer( CPacket_Recv kPacket )
        {
            lock( m_RecvBuffLock )
            {
                m_RecvPacket.Enqueue( kPacket );
            }
        }
#endregion

#region FIFO 패킷 큐
        private CPacket_Recv __SendToServer( CPacket_Send kPacket )
        {
            // Records the packet being sent before the connector call, which returns the reply.
            m_LastPacket = kPacket;

            // 소켓을 통해서 패킷을 송,수신한다
            return m_Connector.Send_Thread( kPacket );
        }

        /// <summary>
        /// Handles at most one packet per call, so a backlog of 5 packets needs at least 5 loop
        /// passes.
        /// </summary>
        private void FIFO()
        {
            // 송신할 패킷 pop
            CPacket_Send local_kSendPacket  = SendToServer();
            if( null == local_kSendPacket )
            {
                return;
            }

            // 서버에 패킷 송신, 수신
            CPacket_Recv local_kRecvPacket  = __SendToServer( local_kSendPacket );
            // A null reply is dropped, and the sent packet is not requeued.
            if( null == local_kRecvPacket )
            {
                return; 
            }

            // 수신 완료된 패킷 push
            RecvFromServer( local_kRecvPacket );
        }
#endregion

        public void ThreadLoop()
        {
            Debug.Log( "Start Net Thread Loop!" );

            while( m_IsRun )
            {
                FIFO();

                // Sleeping 1 ms between passes keeps an empty queue from spinning the CPU.
                System.Threading.Thread.Sleep( 1 );
            }
        }

        public void Parsing()
        {
            // Takes at most one reply per call, so a caller must call again for each further
            // reply.
            CPacket_Recv local_kPacket = Recv();
            if( null == local_kPacket )
            {
                return;
            }

            CNetManager.Instance.Parsing( local_kPacket );
        }

        public void SendLastPacket()
        {
        }
    }
}
