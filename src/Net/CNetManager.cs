using System;
using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Data.PacketData.Guild;
using Net.Common.Data.PacketData.Mail;
using Net.Common.Data.PacketData.PVP;
using Net.Common.Data.PacketData.Plunder;
using Net.Common.Data.PacketData.Quest;
using Net.Common.Data.PacketData.SYNC;
using Net.Common.Data.PacketData.Shop;
using Net.Common.Data.PacketData.Skill;
using Net.Common.Data.PacketData.Stage;
using Net.Common.Data.PacketData.Stamina;
using Net.Common.Data.PacketData.TOST;
using Net.Common.Data.PacketData.User;
using Net.Common.Data.PacketData.UserConfig;
using Net.Common.Data.PacketData.WorkShop;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Connect;
using Net.User;

namespace Net
{
    /// <summary>
    /// The client's side of the packet server. Send queues a request for the worker thread, which
    /// carries it to the server and queues the reply; Update, once a frame on the main thread,
    /// hands one reply to Parsing, which decodes it into the C_S_ class of its number, keeps
    /// the last reply of each kind and hands the guild replies to the player's guild data.
    /// </summary>
    public class CNetManager : ToolSingleton<CNetManager>
    {
        private CNetThread m_NetThread;
        private CUser m_User = new CUser();
        private CGuildManager m_GuildManager = new CGuildManager();
        private Dictionary<Type, IPacketData> m_ReplyList = new Dictionary<Type, IPacketData>();

        public static CNetManager Instance
        {
            get
            {
                return ByInstance;
            }
        }

        public Net.NetFunction.CNetFunction NetFunction
        {
            get
            {
                return Net.NetFunction.CNetFunction.Instance;
            }
        }

        public CUser User
        {
            get
            {
                return m_User;
            }
        }

        public CGuildManager GuildManager
        {
            get
            {
                return m_GuildManager;
            }
        }

        /// <summary>
        /// Starts a worker thread with a connection to the server at "host:port", and stops the
        /// one before. The socket opens with the first request.
        /// </summary>
        public void Connect(string sAddress)
        {
            // The old worker is stopped first, so only one thread carries requests and replies.
            if (m_NetThread != null)
                m_NetThread.ThreadStop();

            CConnector kConnector = new CConnector();
            kConnector.SetHTTPConnect(sAddress);
            m_NetThread = kConnector.TestThreadRun();
            m_NetThread.ThreadStart();
        }

        public void Send(CPacket_Send kPacket)
        {
            // Before Connect, a packet is logged and dropped. It is not kept for later.
            if (m_NetThread == null)
            {
                Debug.LogWarning("Packet " + kPacket.PacketNo + " dropped: no connection");
                return;
            }
            m_NetThread.Send(kPacket);
        }

        public void Update()
        {
            // Does nothing before Connect.
            if (m_NetThread != null)
                m_NetThread.Parsing();
        }

        public void Parsing(CPacket_Recv kPacket)
        {
            if (kPacket == null)
                return;

            // A number with no case in NewReply gives null. Such a reply is logged and dropped
            // without being read.
            IPacketData kReply = NewReply((P_S_DEF)kPacket.PacketNo);
            if (kReply == null)
            {
                Debug.Log("Reply " + (P_S_DEF)kPacket.PacketNo + " has no body to read");
                return;
            }
            // The body is read from the packet into the new reply object.
            kReply.FromBuffer(ref kPacket);
            // Replies are keyed by concrete class, so a new reply replaces the last one of its
            // kind. GetReply<T> must name that exact class, not a base type.
            m_ReplyList[kReply.GetType()] = kReply;

            C_S_USER_CONFIG_LOAD kConfig = kReply as C_S_USER_CONFIG_LOAD;
            // The config reply is also stored as the user's config, besides being kept in the
            // reply list.
            if (kConfig != null)
                m_User.UserConfig = kConfig;
            // Every decoded reply is passed on here, whatever its kind.
            IContents.GuildInfor.ReadReply(kReply);
        }

        /// <summary>
        /// The last reply of that kind, or null before one came.
        /// </summary>
        public T GetReply<T>() where T : class, IPacketData
        {
            IPacketData kReply;
            // The lookup is by exact type. A base class or interface finds nothing and returns
            // null.
            m_ReplyList.TryGetValue(typeof(T), out kReply);
            return kReply as T;
        }

        /// <summary>
        /// Maps a reply number to the class that reads its body. A new reply kind needs a case
        /// here, or Parsing drops it. Some class names differ from their numbers: MASTER_CHANGE
        /// becomes MASTERCHANGE, and APPLY_LIST becomes APPLYLIST.
        /// </summary>
        private IPacketData NewReply(P_S_DEF eNo)
        {
            switch (eNo)
            {
                case P_S_DEF.P_S_MAIL_LIST:                       return new C_S_MAIL_LIST();
                case P_S_DEF.P_S_MAIL_GET:                        return new C_S_MAIL_GET();
                case P_S_DEF.P_S_STAMINA_UPDATE:                  return new C_S_STAMINA_UPDATE();
                case P_S_DEF.P_S_GUILD_LIST:                      return new C_S_GUILD_LIST();
                case P_S_DEF.P_S_GUILD_CREATE:                    return new C_S_GUILD_CREATE();
                case P_S_DEF.P_S_GUILD_LEAVE:                     return new C_S_GUILD_LEAVE();
                case P_S_DEF.P_S_GUILD_KICK:                      return new C_S_GUILD_KICK();
                case P_S_DEF.P_S_GUILD_JOIN:                      return new C_S_GUILD_JOIN();
                case P_S_DEF.P_S_GUILD_APPLY:                     return new C_S_GUILD_APPLY();
                case P_S_DEF.P_S_GUILD_MASTER_CHANGE:             return new C_S_GUILD_MASTERCHANGE();
                case P_S_DEF.P_S_GUILD_SETTING:                   return new C_S_GUILD_SETTING();
                case P_S_DEF.P_S_GUILD_ACCEPT:                    return new C_S_GUILD_ACCEPT();
                case P_S_DEF.P_S_GUILD_INFO:                      return new C_S_GUILD_INFO();
                case P_S_DEF.P_S_GUILD_APPLY_LIST:                return new C_S_GUILD_APPLYLIST();
                case P_S_DEF.P_S_GUILD_APPLY_CANCEL:              return new C_S_GUILD_APPLYCANCEL();
                case P_S_DEF.P_S_USER_EXP:                        return new C_S_USER_EXP();
                case P_S_DEF.P_S_USER_DETAIL_INFO:                return new C_S_USER_DETAIL_INFO();
                case P_S_DEF.P_S_STAGE_LOAD:                      return new C_S_STAGE_LOAD();
                case P_S_DEF.P_S_USER_CONFIG_LOAD:                return new C_S_USER_CONFIG_LOAD();
                case P_S_DEF.P_S_PVP_MYINFO:                      return new C_S_PVP_MYINFO();
                case P_S_DEF.P_S_PVP_RANK:                        return new C_S_PVP_RANK();
                case P_S_DEF.P_S_PVP_OPPLIST:                     return new C_S_PVP_OPPLIST();
                case P_S_DEF.P_S_PVP_START:                       return new C_S_PVP_START();
                case P_S_DEF.P_S_PVP_END:                         return new C_S_PVP_END();
                case P_S_DEF.P_S_PVP_REWARDLIST:                  return new C_S_PVP_REWARDLIST();
                case P_S_DEF.P_S_PVP_BUY_TICKET:                  return new C_S_PVP_BUY_TICKET();
                case P_S_DEF.P_S_PVP_INIT_ATT_TIME:               return new C_S_PVP_INIT_ATT_TIME();
                case P_S_DEF.P_S_SHOP_LIST:                       return new C_S_SHOP_LIST();
                case P_S_DEF.P_S_SHOP_REFRESH:                    return new C_S_SHOP_REFRESH();
                case P_S_DEF.P_S_SHOP_BUY:                        return new C_S_SHOP_BUY();
                case P_S_DEF.P_S_SKILL_GET_POINT:                 return new C_S_SKILL_GET_POINT();
                case P_S_DEF.P_S_SKILL_LEVEL_UP:                  return new C_S_SKILL_LEVELUP();
                case P_S_DEF.P_S_SKILL_ADD:                       return new C_S_SKILL_ADD();
                // The charge "ask" reply is read as the charge cost class.
                case P_S_DEF.P_S_SKILL_POINT_CHARGE_ASK:          return new C_S_SKILL_POINT_CHARGE_COST();
                case P_S_DEF.P_S_SKILL_POINT_CHARGE:              return new C_S_SKILL_POINT_CHARGE();
                case P_S_DEF.P_S_QUEST_UPDATE:                    return new C_S_QUEST_UPDATE();
                case P_S_DEF.P_S_QUEST_LIST_UPDATE:               return new C_S_QUEST_LIST_UPDATE();
                case P_S_DEF.P_S_QUEST_CLEAR:                     return new C_S_QUEST_CLEAR();
                case P_S_DEF.P_S_QUEST_ADD:                       return new C_S_QUEST_ADD();
                case P_S_DEF.P_S_QUEST_GETREWARD:                 return new C_S_QUEST_GETREWARD();
                case P_S_DEF.P_S_TOST_MYINFO:                     return new C_S_TOST_MYINFO();
                case P_S_DEF.P_S_TOST_OPPLIST:                    return new C_S_TOST_OPPLIST();
                case P_S_DEF.P_S_TOST_BUFFSHOPLIST:               return new C_S_TOST_BUFFSHOPLIST();
                case P_S_DEF.P_S_TOST_BUFF_BUY:                   return new C_S_TOST_BUFF_BUY();
                case P_S_DEF.P_S_TOST_BOX_OPEN:                   return new C_S_TOST_BOX_OPEN();
                case P_S_DEF.P_S_TOST_NEXTSTAGE:                  return new C_S_TOST_NEXTSTAGE();
                // The TOST rank reply is read as C_S_TOST_GETRANK.
                case P_S_DEF.P_S_TOST_RANK:                       return new C_S_TOST_GETRANK();
                case P_S_DEF.P_S_TOST_END:                        return new C_S_TOST_END();
                case P_S_DEF.P_S_WS_MYINFO:                       return new C_S_WS_MYINFO();
                case P_S_DEF.P_S_WS_DCREATE_START:                return new C_S_WS_DCREATE_START();
                case P_S_DEF.P_S_WS_D_GET:                        return new C_S_WS_D_GET();
                case P_S_DEF.P_S_WS_D_GET_INSTANT:                return new C_S_WS_D_GET_INSTANT();
                case P_S_DEF.P_S_WS_D_STOP:                       return new C_S_WS_D_STOP();
                case P_S_DEF.P_S_WS_A_START:                      return new C_S_WS_A_START();
                case P_S_DEF.P_S_WS_A_GET:                        return new C_S_WS_A_GET();
                case P_S_DEF.P_S_WS_A_GET_INSTANT:                return new C_S_WS_A_GET_INSTANT();
                case P_S_DEF.P_S_WS_A_STOP:                       return new C_S_WS_A_STOP();
                case P_S_DEF.P_S_WS_CHAR_LIST:                    return new C_S_WS_CHAR_LIST();
                case P_S_DEF.P_S_PLUNDER_INFO:                    return new C_S_PLUNDER_INFO();
                case P_S_DEF.P_S_PLUNDER_OPP:                     return new C_S_PLUNDER_OPP();
                case P_S_DEF.P_S_PLUNDER_OPP_REFRESH:             return new C_S_PLUNDER_OPP_REFRESH();
                case P_S_DEF.P_S_PLUNDER_START:                   return new C_S_PLUNDER_START();
                case P_S_DEF.P_S_PLUNDER_END:                     return new C_S_PLUNDER_END();
                case P_S_DEF.P_S_PLUNDER_GIVEUP:                  return new C_S_PLUNDER_GIVEUP();
                case P_S_DEF.P_S_PLUNDER_LOG:                     return new C_S_PLUNDER_LOG();
                case P_S_DEF.P_S_PLUNDER_LOG_DETAIL_INFO:         return new C_S_PLUNDER_LOG_DETAIL_INFO();
                case P_S_DEF.P_S_PLUNDER_REBATTLE:                return new C_S_PLUNDER_REBATTLE();
                case P_S_DEF.P_S_PLUNDER_INIT_ATT_TIME:           return new C_S_PLUNDER_INIT_ATT_TIME();
                case P_S_DEF.P_S_PLUNDER_BUY_TICKET:              return new C_S_PLUNDER_BUY_TICKET();
                // The sync replies map to C_S_USER_ classes, which drop the SYNC part of the name.
                case P_S_DEF.P_S_SYNC_USER_IN:                    return new C_S_USER_IN();
                case P_S_DEF.P_S_SYNC_USER_OUT:                   return new C_S_USER_OUT();
                case P_S_DEF.P_S_SYNC_USER_MOVE:                  return new C_S_USER_MOVE();
                // Unlisted numbers return null, and Parsing logs and skips them.
                default:                                          return null;
            }
        }
    }
}
