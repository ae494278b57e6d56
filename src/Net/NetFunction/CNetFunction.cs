/*
 * Builds and sends client requests to the game server. Almost every public method follows the same
 * path: create a CPacket_Send with a request number, fill the matching C_C_* transfer object from
 * the arguments, serialize it into the packet with ToBuffer, and pass the packet to
 * CNetManager.Instance.Send. No method here waits for or reads a reply, so results come back
 * through whatever handles incoming packets. Some methods first read or write shared state on
 * CNetManager.Instance, and that state decides whether or what they send: the login flag, cached
 * characters, UserConfig, channel update time and cached guild info. The class is reached through
 * a lazily created static instance, and RemoveMe drops that instance so the next access builds a
 * new one.
 */
using Net;
using Net.Common;
using Net.Common.Packet;
using Net.Common.Data;
using Net.Common.Data.Packet_Client;
using Net.Common.Data.Packet_Client.Load;
using Net.Common.Data.Packet_Client.Login;
using Net.Common.Data.Packet_Client.Data;
using Net.Common.Data.Packet_Client.Stamina;
using Net.Common.Data.Packet_Client.Gold;
using Net.Common.Data.Packet_Client.Guild;
using Net.Common.Data.Packet_Client.Game;
using Net.Common.Data.Packet_Client.Char;
using Net.Common.Data.Packet_Client.Skill;
using Net.Common.Data.Packet_Client.Lobby;
using Net.Common.Data.Packet_Client.Item;
using Net.Common.Data.Packet_Client.Admin;
using Net.Common.Data.Packet_Client.Bill;
using Net.Common.Data.Packet_Client.User;
using Net.Common.Data.Packet_Client.Mail;
using Net.Common.Data.Packet_Client.Inventory;
using Net.Common.Data.Packet_Client.UserConfig;
using Net.Common.Data.Packet_Client.PVP;
using Net.Common.Data.Packet_Client.Shop;
using Net.Common.Data.Packet_Client.LotteryBox;
using Net.Common.Data.Packet_Client.Quest;
using Net.Common.Data.Packet_Client.HeartBeat;
using Net.Common.Data.Packet_Client.DayReward;
using Net.Common.Data.Packet_Client.Tutorial;
using Net.Common.Data.Packet_Client.TOST;
using Net.Common.Data.Packet_Client.WorkShop;
using Net.Common.Data.Packet_Client.Plunder;
using System.Security.Cryptography;
using System.Text;
using System;
namespace Net.NetFunction
{
    /// <summary>
    /// Keeps no per-request state of its own. Each method builds its packet from scratch, so calls
    /// depend on one another only through the shared CNetManager state noted on the methods that
    /// use it. The data-hash check also calls ReadData and GetHash, which are not defined in this
    /// class.
    /// </summary>
    public class CNetFunction : Net.NetFunction.Sub.CNetFunction_Base
    {
        #region 변수
        /// <summary>
        /// Backing field for Instance. It is null before the first access and again after RemoveMe.
        /// </summary>
        static private CNetFunction m_Instance;        
        #endregion 변수

        #region Static_Function
        /// <summary>
        /// Lazy accessor. The first read constructs the object, and every later read returns that
        /// same object until RemoveMe sets the field back to null.
        /// </summary>
        static public CNetFunction Instance
        {
            get
            {
                if(m_Instance == null)
                {
                    m_Instance = new CNetFunction();
                }

                return m_Instance;
            }
        }
        #endregion Static_Function

        /// <summary>
        /// The constructor is public and empty, so other code can also create instances directly.
        /// Such instances are separate from the one stored in m_Instance.
        /// </summary>
        public CNetFunction()
        {
        }

        /// <summary>
        /// Sends a packet that carries only its request number; no transfer object is serialized
        /// into it. The log line records that the request was issued, not that it reached the
        /// server.
        /// </summary>
        public void Get_Version()
        {
            UnityEngine.Debug.Log("Request Version To Server!");

            CPacket_Send kSend = new CPacket_Send(2);
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Asks for the user's character set. The C_C_LOAD_USERCHARSET is serialized without any
        /// field being assigned here, so it goes out with its default contents.
        /// </summary>
        public void UserCharSetLoad()
        {
            CPacket_Send kSend = new CPacket_Send(31);

            C_C_LOAD_USERCHARSET kTransfer = new C_C_LOAD_USERCHARSET();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        #region 로그인 및 계정관련
        /// <summary>
        /// Sends the login identity. ID is required, while the device ID and the Google, Apple and
        /// Facebook tokens default to empty strings, so a caller passes only the ones it has. All
        /// five values are copied unchanged; nothing here trims, validates or hashes them.
        /// </summary>
        public void Login(string ID, string DUID = "", string Google_Token = "", string Apple_Token = "", string Facebook_Token = "")
        {            
            CPacket_Send kSend = new CPacket_Send(1);

            C_C_LOGIN kTransfer = new C_C_LOGIN();

            kTransfer.ID = ID;
            kTransfer.DUID = DUID;
            kTransfer.Google_Token = Google_Token;
            kTransfer.Apple_Token = Apple_Token;
            kTransfer.Facebook_Token = Facebook_Token;

            // Every field must be set before this call, because ToBuffer is what writes the
            // transfer object into kSend. Send then receives only the packet.
            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        /// <summary>
        /// Account creation sends the same identity fields as Login plus the caller's CPID byte. It
        /// goes out under request number 3, whereas Login uses 1, so the two are distinct requests
        /// even with identical tokens.
        /// </summary>
        public void CreateUser(byte CPID, string ID, string DUID = "", string Google_Token = "", string Apple_Token = "", string Facebook_Token = "")
        {   
            CPacket_Send kSend = new CPacket_Send(3);

            C_C_CREATE_USER kTransfer = new C_C_CREATE_USER();

            kTransfer.CPID = CPID;
            kTransfer.ID = ID;
            kTransfer.DUID = DUID;
            kTransfer.Google_Token = Google_Token;
            kTransfer.Apple_Token = Apple_Token;
            kTransfer.Facebook_Token = Facebook_Token;
        
            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion 로그인 및 계정관련

        #region Character
        /// <summary>
        /// Reports the hash of one local data file. nDataType selects a file name, ReadData loads
        /// that file's bytes, and GetHash digests them. The packet then carries both the type byte
        /// and the resulting hash.
        /// </summary>
        public void CheckDataHashInfo(byte nDataType)
        {            
            CPacket_Send kSend = new CPacket_Send(4);

            C_C_DATA_HASH_INFO kTransfer = new C_C_DATA_HASH_INFO();

            string FilePath = null;

            UnityEngine.Debug.Log("Req Data : " + nDataType);
            // Maps type numbers to file names. Case 19 sits out of numeric order, but the order of
            // cases in a switch has no effect on which one matches. For example, nDataType 4
            // selects ItemProto.bin, and 18 selects WorkShopProto.bin. A value with no case leaves
            // FilePath null when it reaches ReadData.
            switch(nDataType)
            {
            case 1:     FilePath = "HeroProto.bin";                 break;
            case 2:     FilePath = "LobbyProto.bin";                break;
            case 19:    FilePath = "SpawnCondition.bin";            break;
            case 3:     FilePath = "DungeonProto.bin";              break;
            case 4:     FilePath = "ItemProto.bin";                 break;
            case 5:     FilePath = "DropProto.bin";                 break;
            case 6:     FilePath = "ItemEnchantProto.bin";          break;
            case 7:     FilePath = "ItemUpgradeProto.bin";          break;
            case 8:     FilePath = "ItemOptionProto.bin";           break;
            case 9:     FilePath = "PvpRankingRewardProto.bin";     break;
            case 10:    FilePath = "VIPProto.bin";                  break;
            case 11:    FilePath = "DailyBonusProto.bin";           break;
            case 12:    FilePath = "DailyAccrueBonusProto.bin";     break;
            case 13:    FilePath = "GachaBoxProto.bin";             break;
            case 14:    FilePath = "GachaRewardProto.bin";          break;
            case 15:    FilePath = "ShopGoodsProto.bin";            break;
            case 16:    FilePath = "ShopResetProto.bin";            break;
            case 17:    FilePath = "UserExpProto.bin";              break;
            case 18:    FilePath = "WorkShopProto.bin";             break;
            }
            // readFile is passed to GetHash by ref, so GetHash can replace the array this local
            // refers to as well as read it.
            byte[] readFile = ReadData(FilePath);

            // The raw type byte is sent, not the file name. Whoever reads Hash_Type must therefore
            // use the same numbering as the switch above; renumbering a case changes which file
            // the receiver believes was hashed.
            kTransfer.Hash_Type = nDataType;
            kTransfer.Hash = GetHash(ref readFile);

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Character

        /// <summary>
        /// Asks for the mail list. The request body has no fields set.
        /// </summary>
        public void GetMailList()
        {
            CPacket_Send kSend = new CPacket_Send(6);

            C_C_MAIL_LIST kTransfer = new C_C_MAIL_LIST();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Requests a single mail by its 64-bit ID. The parameter MainID is copied into the MailID
        /// field unchanged.
        /// </summary>
        public void Mail_Get(long MainID)
        {
            CPacket_Send kSend = new CPacket_Send(7);

            C_C_MAIL_GET kTransfer = new C_C_MAIL_GET();

            kTransfer.MailID = MainID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Stamina uses request numbers 8, 9 and 10. Of these three methods, only StaminaUse
        /// carries any data.
        /// </summary>
        public void StaminaUpdate()
        {
            CPacket_Send kSend = new CPacket_Send(8);

            C_C_STAMINA_UPDATE kTransfer = new C_C_STAMINA_UPDATE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        /// <summary>
        /// nUse is a short, so the amount can range from -32768 to 32767. No sign or range check is
        /// made before it is sent.
        /// </summary>
        public void StaminaUse(short nUse)
        {
            CPacket_Send kSend = new CPacket_Send(9);

            C_C_STAMINA_USE kTransfer = new C_C_STAMINA_USE();

            kTransfer.Use = nUse;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        /// <summary>
        /// Has an empty body. The request number alone distinguishes a charge from an update.
        /// </summary>
        public void StaminaCharge()
        {
            CPacket_Send kSend = new CPacket_Send(10);

            C_C_STAMINA_CHARGE kTransfer = new C_C_STAMINA_CHARGE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        #region Gold

        /// <summary>
        /// The two gold methods differ only in request number (11 or 12) and transfer type. Neither
        /// sets any field.
        /// </summary>
        public void GoldCharge()
        {
            CPacket_Send kSend = new CPacket_Send(11);

            C_C_GOLD_CHARGE kTransfer = new C_C_GOLD_CHARGE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Gold_10_Charge()
        {
            CPacket_Send kSend = new CPacket_Send(12);

            C_C_GOLD_10_CHARGE kTransfer = new C_C_GOLD_10_CHARGE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Gold

        #region Guild

        /// <summary>
        /// Guild list request. sSearchKey defaults to an empty string, which is sent as is; this
        /// method applies no filtering itself.
        /// </summary>
        public void GetGuildList(string sSearchKey = "")
        {
            CPacket_Send kSend = new CPacket_Send(13);

            C_C_GUILD_LIST kTransfer = new C_C_GUILD_LIST();

            kTransfer.SearchKey = sSearchKey;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        
        }

        /// <summary>
        /// Creates a guild from a name, notice text, icon string and AutoJoin byte. Guild_Join
        /// later reads AutoJoin from cached guild info and treats exactly 1 as open joining.
        /// </summary>
        public void Guild_Create(string sGuildName, string sNotice, byte nAutoJoin, string sIcon)
        {
            CPacket_Send kSend = new CPacket_Send(14);

            C_C_GUILD_CREATE kTransfer = new C_C_GUILD_CREATE();

            kTransfer.GuildName = sGuildName;
            kTransfer.Notice = sNotice;
            kTransfer.AutoJoin = nAutoJoin;
            kTransfer.Icon = sIcon;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        /// <summary>
        /// Leaving sends no guild or user ID. The request number alone identifies the action.
        /// </summary>
        public void Guild_Leave()
        {
            CPacket_Send kSend = new CPacket_Send(15);

            C_C_GUILD_LEAVE kTransfer = new C_C_GUILD_LEAVE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Kick, master change and accept all target another member by the 64-bit user ID passed in
        /// DestUUID. They differ only in request number (16, 19 and 21) and transfer type.
        /// </summary>
        public void Guild_Kick(ulong DestUUID)
        {
            
            CPacket_Send kSend = new CPacket_Send(16);

            C_C_GUILD_KICK kTransfer = new C_C_GUILD_KICK();

            kTransfer.DestUUID = DestUUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Public entry point for entering a guild. It looks the guild up in
        /// CNetManager.Instance.GuildManager, so a guild missing from that cache is neither joined
        /// nor applied to. The cached AutoJoin flag then selects between two private senders.
        /// </summary>
        public void Guild_Join(short GUID)
        {
            Net.Common.Data.Guild.CGuildInfo kGuild = CNetManager.Instance.GuildManager.GetGuildInfo(GUID);
            // For an unknown GUID, only a log line is written and no packet is sent, so the caller
            // gets no server reply for this attempt.
            if (kGuild == null)
            {
                UnityEngine.Debug.Log("Guild_Join -> kGuild == NULL");
                return;
            }

            // AutoJoin equal to 1 sends a direct join (request 17). Any other value sends an
            // application (request 18). For example, a guild cached with AutoJoin 0 goes to
            // __Guild_Apply. A stale cache can therefore choose the wrong request.
            if (kGuild.AutoJoin == 1)
                __Guild_Join(GUID);
            else
                __Guild_Apply(GUID);

        }

        /// <summary>
        /// Private, and in this class called only from Guild_Join after the AutoJoin check.
        /// </summary>
        void __Guild_Join(short GUID)
        {            
            CPacket_Send kSend = new CPacket_Send(17);

            C_C_GUILD_JOIN kTransfer = new C_C_GUILD_JOIN();

            kTransfer.GUID = GUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Private counterpart of __Guild_Join for guilds without automatic joining. It sends the
        /// same GUID under request 18.
        /// </summary>
        void __Guild_Apply(short GUID)
        {
            CPacket_Send kSend = new CPacket_Send(18);

            C_C_GUILD_APPLY kTransfer = new C_C_GUILD_APPLY();

            kTransfer.GUID = GUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }        
        
        /// <summary>
        /// Hands guild leadership to the member whose user ID is in DestUUID.
        /// </summary>
        public void Guild_MasterChange(ulong DestUUID)
        {
            CPacket_Send kSend = new CPacket_Send(19);

            C_C_GUILD_MASTERCHANGE kTransfer = new C_C_GUILD_MASTERCHANGE();

            kTransfer.DestUUID = DestUUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Changes notice, join mode and icon. Unlike Guild_Create it has no name field, so this
        /// call cannot rename a guild.
        /// </summary>
        public void Guild_Setting(string sNotice, byte nAutoJoin, string sIcon)
        {
            CPacket_Send kSend = new CPacket_Send(20);

            C_C_GUILD_SETTING kTransfer = new C_C_GUILD_SETTING();

            kTransfer.Notice = sNotice;
            kTransfer.AutoJoin = nAutoJoin;
            kTransfer.Icon = sIcon;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Accepts a pending applicant by user ID.
        /// </summary>
        public void Guild_Accept(ulong DestUUID)
        {            
            CPacket_Send kSend = new CPacket_Send(21);

            C_C_GUILD_ACCEPT kTransfer = new C_C_GUILD_ACCEPT();

            kTransfer.DestUUID = DestUUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);            
        }

        /// <summary>
        /// Asks for guild info with an empty body, so it names no guild.
        /// </summary>
        public void GetGuildInfo()
        {            
            CPacket_Send kSend = new CPacket_Send(22);

            C_C_GUILD_INFO kTransfer = new C_C_GUILD_INFO();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Asks for the guild's pending applications. No fields are set.
        /// </summary>
        public void GetApplyList()
        {            
            CPacket_Send kSend = new CPacket_Send(23);

            C_C_GUILD_APPLYLIST kTransfer = new C_C_GUILD_APPLYLIST();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Withdraws the user's own application to the guild identified by the short GUID, the same
        /// ID type that Guild_Join uses.
        /// </summary>
        public void Guild_ApplyCancel(short GUID)
        {            
            CPacket_Send kSend = new CPacket_Send(24);

            C_C_GUILD_APPLYCANCEL kTransfer = new C_C_GUILD_APPLYCANCEL();

            kTransfer.GUID = GUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Guild

        #region Game
        /// <summary>
        /// Starts a stage. SPID and GameMode are sent as given, along with four buff bytes and up
        /// to five character IDs. CUID_1 and CUID_2 are required. CUID_3, CUID_4 and CUID_5 default
        /// to 0, and that 0 is sent for each unused slot.
        /// </summary>
        public void GameStart(short SPID, byte GameMode, byte Buff_1, byte Buff_2, byte Buff_3, byte Buff_4, ulong CUID_1, ulong CUID_2, ulong CUID_3 = 0, ulong CUID_4 = 0, ulong CUID_5 = 0)
        {            
            CPacket_Send kSend = new CPacket_Send(25);

            C_C_GAME_START kTransfer = new C_C_GAME_START();

            kTransfer.SPID = SPID;
            kTransfer.GameMode = GameMode;

            // All five slots are always written, so a two-character party sends CUID_3 to CUID_5
            // as 0 rather than omitting them.
            kTransfer.CUID_1 = CUID_1;
            kTransfer.CUID_2 = CUID_2;
            kTransfer.CUID_3 = CUID_3;
            kTransfer.CUID_4 = CUID_4;
            kTransfer.CUID_5 = CUID_5;

            kTransfer.Buff_1 = Buff_1;
            kTransfer.Buff_2 = Buff_2;
            kTransfer.Buff_3 = Buff_3;
            kTransfer.Buff_4 = Buff_4;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Reports a finished run: clear time, star count, kill count, dungeon type and the same
        /// five party slots, with unused slots defaulting to 0. The IDs here are long, while
        /// GameStart and AutoRepeat take ulong, so callers holding ulong IDs must convert them.
        /// </summary>
        public void GameEnd(short SPID, int nClearTime, byte nStarCount, int KillCount, int DungeonType, long CUID1, long CUID2, long CUID3 = 0, long CUID4 = 0, long CUID5 = 0)
        {            
            CPacket_Send kSend = new CPacket_Send(26);

            C_C_GAME_END kTransfer = new C_C_GAME_END();

            kTransfer.SPID = SPID;
            kTransfer.ClearTime = nClearTime;
            kTransfer.StarCount = nStarCount;
            kTransfer.KillCount = KillCount;
            kTransfer.DungeonType = DungeonType;
            kTransfer.CUID1 = CUID1;
            kTransfer.CUID2 = CUID2;
            kTransfer.CUID3 = CUID3;
            kTransfer.CUID4 = CUID4;
            kTransfer.CUID5 = CUID5;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Giving up sends no stage or character data.
        /// </summary>
        public void GameGiveUP()
        {            
            CPacket_Send kSend = new CPacket_Send(27);

            C_C_GAME_GIVEUP kTransfer = new C_C_GAME_GIVEUP();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// The continue request also has an empty body.
        /// </summary>
        public void Game_Continue()
        {
            CPacket_Send kSend = new CPacket_Send(28);

            C_C_GAME_CONTINUE kTransfer = new C_C_GAME_CONTINUE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Has the same shape as GameStart, but sends a PlayCount byte instead of buffs. The count
        /// is therefore limited to 0 through 255.
        /// </summary>
        public void AutoRepeat(short SPID, byte nGameMode, byte nPlayCount, ulong CUID_1, ulong CUID_2, ulong CUID_3 = 0, ulong CUID_4 = 0, ulong CUID_5 = 0)
        {
            CPacket_Send kSend = new CPacket_Send(29);

            C_C_GAME_AUTOREPEAT kTransfer = new C_C_GAME_AUTOREPEAT();

            kTransfer.SPID = SPID;
            kTransfer.GameMode = nGameMode;
            kTransfer.PlayCount = nPlayCount;
            kTransfer.CUID_1 = CUID_1;
            kTransfer.CUID_2 = CUID_2;
            kTransfer.CUID_3 = CUID_3;
            kTransfer.CUID_4 = CUID_4;
            kTransfer.CUID_5 = CUID_5;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        /// <summary>
        /// Sends only the stage ID, as an int, in an otherwise empty refresh request.
        /// </summary>
        public void EliteDungeon_Refresh(int SPID)
        {
            CPacket_Send kSend = new CPacket_Send(30);

            C_C_GAME_EL_D_REFRESH kTransfer = new C_C_GAME_EL_D_REFRESH();

            kTransfer.SPID = SPID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        #endregion Game

        #region CHAR        
        /// <summary>
        /// Reports a character's attack and defense, but only when four guards pass: the user is
        /// logged in, at least one value is 500 or more, a character exists for CPID, and the
        /// values differ from the locally cached ones. Any failed guard returns silently.
        /// </summary>
        public void Char_Att_Def_Update(byte CPID, int nAttack, int nDefense)
        {
            if (!CNetManager.Instance.User.IsLogin)
                return;

            // Both values must be below 500 to stop here. For example, 450 and 480 return; 600 and
            // 300 continue because attack reaches 500.
            if (nAttack < 500 && nDefense < 500)
                return;

            Net.User.Character.CCharacter kChar = CNetManager.Instance.User.GetChar(CPID);
            if (kChar == null)
                return;

            // kChar is not modified here. Calling again with the same new values before the cache
            // changes therefore sends a second identical request.
            if (nAttack == kChar.Attack && nDefense == kChar.Defense)
                return;

            CPacket_Send kSend = new CPacket_Send(32);

            C_C_CHAR_ATT_DEF_UPDATE kTransfer = new C_C_CHAR_ATT_DEF_UPDATE();

            // The character's CUID is cast to long to fit the transfer field. It is taken from the
            // cached character, not from the caller.
            kTransfer.CUID = (long)kChar.CUID;
            kTransfer.Attack = nAttack;
            kTransfer.Defense = nDefense;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        /// <summary>
        /// Upgrade, representative change and summon each send only the CPID byte, under requests
        /// 33, 34 and 35.
        /// </summary>
        public void CharUpgrade(byte CPID)
        {            
            CPacket_Send kSend = new CPacket_Send(33);

            C_C_CHAR_UPGRADE kTransfer = new C_C_CHAR_UPGRADE();

            kTransfer.CPID = CPID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        public void RepCharChange(byte CPID)
        {            
            CPacket_Send kSend = new CPacket_Send(34);

            C_C_CHAR_REP_CHANGE kTransfer = new C_C_CHAR_REP_CHANGE();

            kTransfer.CPID = CPID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Char_Summon(byte CPID)
        {            
            CPacket_Send kSend = new CPacket_Send(35);

            C_C_CHAR_SUMMON kTransfer = new C_C_CHAR_SUMMON();

            kTransfer.CPID = CPID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Summons through a card item instead. It sends that card's item ID (an int) under request
        /// 124, not a CPID.
        /// </summary>
        public void Char_Summon_By_Card(int Card_IPID)
        {
            CPacket_Send kSend = new CPacket_Send(124);

            C_C_CHAR_SUMMON_BY_CARD kTransfer = new C_C_CHAR_SUMMON_BY_CARD();

            kTransfer.Card_IPID = Card_IPID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Asks for another user's character by both the user ID and the character ID. Both are
        /// longs, sent unchanged.
        /// </summary>
        public void Char_Detail_Info(long Dest_UUID, long Dest_CUID)
        {
            CPacket_Send kSend = new CPacket_Send(36);

            C_C_CHAR_DETAIL_INFO kTransfer = new C_C_CHAR_DETAIL_INFO();

            kTransfer.Dest_UUID = Dest_UUID;
            kTransfer.Dest_CUID = Dest_CUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Skill requests use numbers 77 to 80. This one has an empty body, and its type is written
        /// fully qualified although the Skill namespace is also imported at the top.
        /// </summary>
        public void Skill_GetSkillPoint()
        {
            CPacket_Send kSend = new CPacket_Send(77);

            Net.Common.Data.Packet_Client.Skill.C_C_SKILL_GETPOINT kTransfer = new Net.Common.Data.Packet_Client.Skill.C_C_SKILL_GETPOINT();
            
            kTransfer.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// The SkillPID argument goes into the transfer's SPID field together with the character
        /// ID.
        /// </summary>
        public void Skill_LevelUP(long CUID, int SkillPID)
        {
            CPacket_Send kSend = new CPacket_Send(78);
            
            C_C_SKILL_LEVELUP kTransfer = new C_C_SKILL_LEVELUP();

            kTransfer.CUID = CUID;
            kTransfer.SPID = SkillPID;
            
            kTransfer.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Empty-bodied request 79. The request number alone tells it apart from the actual charge,
        /// request 80.
        /// </summary>
        public void Skill_Point_Charge_Cost_Ask()
		{
			CPacket_Send kSend = new CPacket_Send(79);

			C_C_SKILL_POINT_CHARGE_COST_ASK kTransfer = new C_C_SKILL_POINT_CHARGE_COST_ASK();

			kTransfer.ToBuffer(ref kSend);

			CNetManager.Instance.Send(kSend);
		}

		/// <summary>
		/// Also empty. Nothing here checks that a cost query was sent first.
		/// </summary>
		public void Skill_Point_Charge()
		{
			CPacket_Send kSend = new CPacket_Send(80);

			C_C_SKILL_POINT_CHARGE kTransfer = new C_C_SKILL_POINT_CHARGE();

			kTransfer.ToBuffer(ref kSend);

			CNetManager.Instance.Send(kSend);
		}

        #endregion Skill

        #region Lobby
        /// <summary>
        /// Switches lobby by a byte ID, so IDs are limited to 0 through 255.
        /// </summary>
        public void LobbyChange(byte nLobbyID)
        {
            CPacket_Send kSend = new CPacket_Send(37);

            C_C_LOBBY_CHANGE kTransfer = new C_C_LOBBY_CHANGE();

            kTransfer.LobbyID = nLobbyID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        // 신규 표시등 필요한 정보를 얻는 용도의 요청
        public void Lobby_Info_For_NewMark()
        {
            CPacket_Send kSend = new CPacket_Send(38);

            C_C_LOBBY_INFO_FOR_NEWMARK kTransfer = new C_C_LOBBY_INFO_FOR_NEWMARK();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }


        /// <summary>
        /// Each of the four helpers below writes into the shared UserConfig on
        /// CNetManager.Instance.User and then calls UserConfigUpdate, which sends the whole config.
        /// Values stored by any earlier helper are therefore sent again on every later call.
        /// </summary>
        public void UserConfigUpdate_GameStart(int nChapter, int nStageID)
        {
            CNetManager.Instance.User.UserConfig.Current_Chapter = nChapter;
            CNetManager.Instance.User.UserConfig.Current_SPID = nStageID;
        
            UserConfigUpdate();
        }

        /// <summary>
        /// Records daily-content progress in Day_Chapter and Day_SPID before resending the full
        /// config.
        /// </summary>
        public void UserConfigUpdate_Daily(int nChapter, int nStageID)
        {
            CNetManager.Instance.User.UserConfig.Day_Chapter = nChapter;
            CNetManager.Instance.User.UserConfig.Day_SPID = nStageID;

            UserConfigUpdate();
        }

        /// <summary>
        /// Stores only the PVP rank, but the full config still goes out.
        /// </summary>
        public void UserConfigUpdate_Pvp(int nPvpRanking)
        {
            CNetManager.Instance.User.UserConfig.PVP_Rank = nPvpRanking;

            UserConfigUpdate();
        }

        /// <summary>
        /// Tower progress is one number stored in both T_Chapter and T_SPID. For example, nFloor 12
        /// sends 12 in both fields.
        /// </summary>
        public void UserConfigUpdate_Tower(int nFloor)
        {
            CNetManager.Instance.User.UserConfig.T_Chapter = nFloor;
            CNetManager.Instance.User.UserConfig.T_SPID = nFloor;

            UserConfigUpdate();
        }


        /// <summary>
        /// Copies all nine UserConfig fields into the packet, including Last_Chapter and Last_SPID,
        /// which no helper in this class sets. Called directly, it resends whatever the config
        /// currently holds.
        /// </summary>
        public void UserConfigUpdate()
        {
            CPacket_Send kSend = new CPacket_Send(39);
    
            C_C_USER_CONFIG_UPDATE kTransfer = new C_C_USER_CONFIG_UPDATE();
    
            kTransfer.Current_Chapter = CNetManager.Instance.User.UserConfig.Current_Chapter;
            kTransfer.Current_SPID = CNetManager.Instance.User.UserConfig.Current_SPID;
            kTransfer.Last_Chapter = CNetManager.Instance.User.UserConfig.Last_Chapter;
            kTransfer.Last_SPID = CNetManager.Instance.User.UserConfig.Last_SPID;
            kTransfer.T_Chapter = CNetManager.Instance.User.UserConfig.T_Chapter;
            kTransfer.T_SPID = CNetManager.Instance.User.UserConfig.T_SPID;
            kTransfer.Day_Chapter = CNetManager.Instance.User.UserConfig.Day_Chapter;
            kTransfer.Day_SPID = CNetManager.Instance.User.UserConfig.Day_SPID;
            kTransfer.PVP_Rank = CNetManager.Instance.User.UserConfig.PVP_Rank;
    
            kTransfer.ToBuffer(ref kSend);
    
            CNetManager.Instance.Send(kSend);
        }

        #endregion Lobby
        /// <summary>
        /// Sets the nickname. IsTutorial defaults to 0 and is sent as the Tutorial byte beside the
        /// name.
        /// </summary>
        public void User_SetNick(string sNickName, byte IsTutorial = 0)
        {
            CPacket_Send kSend = new CPacket_Send(40);
    
            C_C_USER_NICKNAME kTransfer = new C_C_USER_NICKNAME();
    
            kTransfer.NickName = sNickName;
            kTransfer.Tutorial = IsTutorial;
    
            kTransfer.ToBuffer(ref kSend);
    
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Sends the profile text unchanged; no length limit is applied here.
        /// </summary>
        public void User_SetAbout(string sAbout)
        {
            CPacket_Send kSend = new CPacket_Send(41);

            C_C_USER_ABOUT kTransfer = new C_C_USER_ABOUT();

            kTransfer.UserAbout = sAbout;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Asks for another user's details by user ID.
        /// </summary>
        public void User_Detail_Info(long Dest_UUID)
        {
            CPacket_Send kSend = new CPacket_Send(42);

            C_C_USER_DETAIL_INFO kTransfer = new C_C_USER_DETAIL_INFO();

            kTransfer.Dest_UUID = Dest_UUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        #region ITEM
        /// <summary>
        /// Buys by shop type, item ID and the price the client expects. The price is the caller's
        /// value and is not looked up here.
        /// </summary>
        public void Item_Buy(byte nShopType, int IPID, int nPrice)
        {
            CPacket_Send kSend = new CPacket_Send(47);

            C_C_ITEM_BUY kTransfer = new C_C_ITEM_BUY();

            kTransfer.ShopType = nShopType;
            kTransfer.IPID = IPID;
            kTransfer.Price = nPrice;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// nItemCount is a short, so a single request sells at most 32767 of one item.
        /// </summary>
        public void Item_Sell(long IUID, short nItemCount)
        {
            CPacket_Send kSend = new CPacket_Send(48);

            C_C_ITEM_SELL kTransfer = new C_C_ITEM_SELL();

            kTransfer.IUID = IUID;
            kTransfer.ItemCount = nItemCount;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        /// <summary>
        /// Unlike the other senders, the caller builds and fills the transfer object. A null object
        /// sends nothing. The ref parameter is only read, never reassigned.
        /// </summary>
        public void Item_Select_Sell(ref C_C_ITEM_SELECT_SELL kSell)
        {
            if (kSell == null)
                return;

            CPacket_Send kSend = new CPacket_Send(49);

            kSell.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Equips by character CPID and item ID. Unequipping needs only the item ID.
        /// </summary>
        public void Item_Equip(byte CPID, long IUID)
        {
            CPacket_Send kSend = new CPacket_Send(43);

            C_C_ITEM_EQUIP kTransfer = new C_C_ITEM_EQUIP();

            kTransfer.CPID = CPID;
            kTransfer.IUID = IUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Item_UnEquip(long IUID)
        {
            CPacket_Send kSend = new CPacket_Send(44);

            C_C_ITEM_UNEQUIP kTransfer = new C_C_ITEM_UNEQUIP();

            kTransfer.IUID = IUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Enchants one item, sending up to ten material item IDs; unused slots stay 0. The
        /// parameters run nRes_IUID1 to nRes_IUID9 and then nRes_IUID0, each mapped to the field
        /// with the same suffix. For example, Enchant(500, 7, 8) sends IUID 500, Res_IUID1 7,
        /// Res_IUID2 8 and every other Res field 0.
        /// </summary>
        public void Enchant(long nDest_IUID, long nRes_IUID1 = 0, long nRes_IUID2 = 0, long nRes_IUID3 = 0, long nRes_IUID4 = 0, long nRes_IUID5 = 0, long nRes_IUID6 = 0, long nRes_IUID7 = 0, long nRes_IUID8 = 0, long nRes_IUID9 = 0, long nRes_IUID0 = 0)
        {
            CPacket_Send kSend = new CPacket_Send(45);

            C_C_ITEM_ENCHANT kTransfer = new C_C_ITEM_ENCHANT();

            kTransfer.IUID = nDest_IUID;

            kTransfer.Res_IUID1 = nRes_IUID1;
            kTransfer.Res_IUID2 = nRes_IUID2;
            kTransfer.Res_IUID3 = nRes_IUID3;
            kTransfer.Res_IUID4 = nRes_IUID4;
            kTransfer.Res_IUID5 = nRes_IUID5;
            kTransfer.Res_IUID6 = nRes_IUID6;
            kTransfer.Res_IUID7 = nRes_IUID7;
            kTransfer.Res_IUID8 = nRes_IUID8;
            kTransfer.Res_IUID9 = nRes_IUID9;
            kTransfer.Res_IUID0 = nRes_IUID0;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Upgrades one item by ID, with no material list.
        /// </summary>
        public void Item_Upgrade(long nDest_IUID)
        {
            CPacket_Send kSend = new CPacket_Send(46);

            C_C_ITEM_UPGRADE kTransfer = new C_C_ITEM_UPGRADE();

            kTransfer.IUID = nDest_IUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);

        }

        /// <summary>
        /// The EXPType byte is sent for both using and buying a potion. Use also names the target
        /// character; buy also sends a short count.
        /// </summary>
        public void Item_Use_EXP_Potion(long CUID, byte nEXPType)
        {
            CPacket_Send kSend = new CPacket_Send(50);

            C_C_ITEM_USE_EXPPOTION kTransfer = new C_C_ITEM_USE_EXPPOTION();

            kTransfer.CUID = CUID;
            kTransfer.EXPType = nEXPType;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Item_Buy_EXP_Potion(byte nEXPType, short nCount)
        {
            CPacket_Send kSend = new CPacket_Send(51);

            C_C_ITEM_BUY_EXPPOTION kTransfer = new C_C_ITEM_BUY_EXPPOTION();

            kTransfer.EXPType = nEXPType;
            kTransfer.Count = nCount;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);            
        }

        /// <summary>
        /// Opens a socket on an item. nSlot defaults to 0.
        /// </summary>
        public void Item_SocketOpen(long IUID, byte nSlot = 0)
        {
            CPacket_Send kSend = new CPacket_Send(52);

            C_C_ITEM_SOCKET_OPEN kTransfer = new C_C_ITEM_SOCKET_OPEN();

            kTransfer.IUID = IUID;
            kTransfer.Slot = nSlot;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);            
        }


        /// <summary>
        /// The three rune methods share the item ID and socket slot. Only insert also sends the
        /// rune's own item ID.
        /// </summary>
        public void Item_Rune_Insert(long IUID, long Rune_IUID, byte nSlot)
        {
            CPacket_Send kSend = new CPacket_Send(53);

            C_C_ITEM_RUNE_INSERT kTransfer = new C_C_ITEM_RUNE_INSERT();

            kTransfer.IUID = IUID;
            kTransfer.Rune_IUID = Rune_IUID;
            kTransfer.Slot = nSlot;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Item_Rune_Remove(long IUID, byte nSlot)
        {
            CPacket_Send kSend = new CPacket_Send(54);

            C_C_ITEM_RUNE_REMOVE kTransfer = new C_C_ITEM_RUNE_REMOVE();

            kTransfer.IUID = IUID;
            kTransfer.Slot = nSlot;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Item_Rune_Unjoin(long IUID, byte nSlot)
        {
            CPacket_Send kSend = new CPacket_Send(55);

            C_C_ITEM_RUNE_UNJOIN kTransfer = new C_C_ITEM_RUNE_UNJOIN();

            kTransfer.IUID = IUID;
            kTransfer.Slot = nSlot;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }


        /// <summary>
        /// Lock and unlock differ only in request number (56 or 57). Each sends just the item ID.
        /// </summary>
        public void Item_Lock(long IUID)
        {
            CPacket_Send kSend = new CPacket_Send(56);

            C_C_ITEM_LOCK kTransfer = new C_C_ITEM_LOCK();

            kTransfer.IUID = IUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Item_UnLock(long IUID)
        {
            CPacket_Send kSend = new CPacket_Send(57);

            C_C_ITEM_UNLOCK kTransfer = new C_C_ITEM_UNLOCK();

            kTransfer.IUID = IUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Two separate inventory requests with empty bodies. Nothing here makes one depend on the
        /// other having been sent first.
        /// </summary>
        public void Inventory_Ask_Inc()
        {
            CPacket_Send kSend = new CPacket_Send(58);

            C_C_INVEN_ASK_INC kTransfer = new C_C_INVEN_ASK_INC();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Inventory_Inc()
        {
            CPacket_Send kSend = new CPacket_Send(59);

            C_C_INVEN_INC kTransfer = new C_C_INVEN_INC();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion ITEM

        #region PVP
        /// <summary>
        /// Asks for PVP rankings of one league type, given as a byte.
        /// </summary>
        public void Get_PVPRank(byte nLeagueType)
        {
            CPacket_Send kSend = new CPacket_Send(61);

            C_C_PVP_RANK kTransfer = new C_C_PVP_RANK();

            kTransfer.LeagueType = nLeagueType;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        /// <summary>
        /// Opponent list, refresh and own info have no fields and differ only in request number.
        /// </summary>
        public void Get_PVPOpponent()
        {
            CPacket_Send kSend = new CPacket_Send(62);

            C_C_PVP_OPPLIST kTransfer = new C_C_PVP_OPPLIST();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        public void Get_PVPRefresh()
        {
            CPacket_Send kSend = new CPacket_Send(63);

            C_C_PVP_REFRESH kTransfer = new C_C_PVP_REFRESH();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        public void Get_PVPMyInfo()
        {
            CPacket_Send kSend = new CPacket_Send(60);

            C_C_PVP_MYINFO kTransfer = new C_C_PVP_MYINFO();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        /// <summary>
        /// Sets exactly two defense characters. There are no optional slots, unlike GameStart.
        /// </summary>
        public void Set_PVP_Def_CharSet(long CUID1, long CUID2)
        {
            CPacket_Send kSend = new CPacket_Send(64);

            C_C_PVP_DEFENSE_CHARSET kTransfer = new C_C_PVP_DEFENSE_CHARSET();

            kTransfer.CUID1 = CUID1;
            kTransfer.CUID2 = CUID2;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Reports a PVP result byte with the opponent's user ID, which is stored in Def_UUID.
        /// </summary>
        public void PVP_End(long Dest_UUID, byte nResult)
        {
            CPacket_Send kSend = new CPacket_Send(66);

            C_C_PVP_END kTransfer = new C_C_PVP_END();

            kTransfer.Def_UUID = Dest_UUID;
            kTransfer.Result = nResult;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Giving up also names the opponent, in Def_UUID, but sends no result byte.
        /// </summary>
        public void PVP_GiveUP(long Dest_UUID)
        {
            CPacket_Send kSend = new CPacket_Send(67);

            C_C_PVP_GIVEUP kTransfer = new C_C_PVP_GIVEUP();

            kTransfer.Def_UUID = Dest_UUID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void PVP_RewardList()
        {
            CPacket_Send kSend = new CPacket_Send(68);

            C_C_PVP_REWARDLIST kTransfer = new C_C_PVP_REWARDLIST();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Claims one reward, identified by a type byte and a short index.
        /// </summary>
        public void PVP_RewardGet(byte RewardType, short RewardIndex)
        {
            CPacket_Send kSend = new CPacket_Send(69);

            C_C_PVP_REWARDGET kTransfer = new C_C_PVP_REWARDGET();
            kTransfer.RewardType = RewardType;
            kTransfer.RewardIndex = RewardIndex;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Ticket purchase and attack-time reset both have empty bodies.
        /// </summary>
        public void PVP_Buy_Ticket()
        {
            CPacket_Send kSend = new CPacket_Send(70);

            C_C_PVP_BUY_TICKET kTransfer = new C_C_PVP_BUY_TICKET();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void PVP_Init_Att_Time()
        {
            CPacket_Send kSend = new CPacket_Send(71);

            C_C_PVP_INIT_ATT_TIME kTransfer = new C_C_PVP_INIT_ATT_TIME();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        #endregion PVP

        #region Shop

        /// <summary>
        /// Asks for the shop list with an empty body. Refresh and buy both identify the shop by the
        /// same byte type.
        /// </summary>
        public void Get_ShopList()
        {
            CPacket_Send kSend = new CPacket_Send(72);

            C_C_SHOP_LIST kTransfer = new C_C_SHOP_LIST();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Shop_Refresh(byte nShopType)
        {
            CPacket_Send kSend = new CPacket_Send(73);

            C_C_SHOP_REFRESH kTransfer = new C_C_SHOP_REFRESH();

            kTransfer.ShopType = nShopType;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Buys from a specific shop slot. The item ID is sent together with the slot, and neither
        /// is checked against local data here.
        /// </summary>
        public void Shop_Buy(byte nShopType, byte nSlot, int IPID)
        {
            CPacket_Send kSend = new CPacket_Send(74);

            C_C_SHOP_BUY kTransfer = new C_C_SHOP_BUY();

            kTransfer.ShopType = nShopType;
            kTransfer.Slot = nSlot;
            kTransfer.IPID = IPID;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Lottery info is empty-bodied; getting a box sends only its type byte.
        /// </summary>
        public void Lottery_GetInfo()
        {
            CPacket_Send kSend = new CPacket_Send(75);

            C_C_LOTTERY_GET_INFO kTransfer = new C_C_LOTTERY_GET_INFO();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Lottery_GetBox(byte nType)
        {
            CPacket_Send kSend = new CPacket_Send(76);

            C_C_LOTTERY_GET_BOX kTransfer = new C_C_LOTTERY_GET_BOX();

            kTransfer.Type = nType;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Shop

        #region Quest

        /// <summary>
        /// Quest requests 81 to 83. The list request carries no fields.
        /// </summary>
        public void Quest_List_Get()
        {
            CPacket_Send kSend = new CPacket_Send(81);

            C_C_QUEST_LIST_GET kTransfer = new C_C_QUEST_LIST_GET();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Sends the quest ID and nCount exactly as passed. Nothing here accumulates or compares
        /// counts.
        /// </summary>
        public void Quest_Update(int QPID, int nCount)
        {            
            CPacket_Send kSend = new CPacket_Send(82);

            C_C_QUEST_UPDATE kTransfer = new C_C_QUEST_UPDATE();

            kTransfer.QPID = QPID;
            kTransfer.Count = nCount;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Claims a quest's reward by ID alone.
        /// </summary>
        public void Quest_GetReward(int QPID)
        {            
            CPacket_Send kSend = new CPacket_Send(83);

            C_C_QUEST_GETREWARD kTransfer = new C_C_QUEST_GETREWARD();

            kTransfer.QPID = QPID;
            
            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Quest

        #region chat
        public void Chat_Send(string sMessage)
        {
        }

        #endregion chat

        /// <summary>
        /// Sends the current channel's UpdateTime as LastUpdateTick. CNetManager.Instance.User and
        /// its Channel must be non-null when this runs, or reading the property chain throws a
        /// NullReferenceException.
        /// </summary>
        public void HeartBeat()
        {
            CPacket_Send kSend = new CPacket_Send(85);

            C_C_HEARTBEAT kTrans = new C_C_HEARTBEAT();

            kTrans.LastUpdateTick = CNetManager.Instance.User.Channel.UpdateTime;

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Daily reward claim with an empty body.
        /// </summary>
        public void DayReward_Get()
        {
            CPacket_Send kSend = new CPacket_Send(86);

            C_C_DAYREWARD_GET kTrans = new C_C_DAYREWARD_GET();

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }


        public void Tutorial_Step_Save(byte nStep)
        {
        }

        /// <summary>
        /// The tutorial summons for a hero and a weapon are both empty-bodied requests, 88 and 89.
        /// </summary>
        public void Tutorial_Hero_Summon()
        {
            CPacket_Send kSend = new CPacket_Send(88);

            C_C_TUTORIAL_SUMMON kTrans = new C_C_TUTORIAL_SUMMON();

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void Tutorial_Weapon_Summon()
        {
            CPacket_Send kSend = new CPacket_Send(89);

            C_C_TUTORIAL_WEAPON_SUMMON kTrans = new C_C_TUTORIAL_WEAPON_SUMMON();

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        #region TOST        
        /// <summary>
        /// TOST requests use numbers 90 to 99. The rank, own-info, opponent and buff-shop requests
        /// carry no fields.
        /// </summary>
        public void TOST_GetRank()
        {
            CPacket_Send kSend = new CPacket_Send(90);
        
            C_C_TOST_GETRANK kTrans = new C_C_TOST_GETRANK();
        
            kTrans.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }
        public void TOST_MyInfo()
        {
            CPacket_Send kSend = new CPacket_Send(91);
        
            C_C_TOST_MYINFO kTrans = new C_C_TOST_MYINFO();
        
            kTrans.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }
        public void TOST_Opponent()
        {
            CPacket_Send kSend = new CPacket_Send(92);
        
            C_C_TOST_OPPLIST kTrans = new C_C_TOST_OPPLIST();
        
            kTrans.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }
        public void TOST_BuffShopList()
        {
            CPacket_Send kSend = new CPacket_Send(93);
        
            C_C_TOST_BUFFSHOPLIST kTrans = new C_C_TOST_BUFFSHOPLIST();
        
            kTrans.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }
        /// <summary>
        /// Sends the buff ID with the price the client expects. The price is not looked up here.
        /// </summary>
        public void TOST_Buff_Buy(short BuffID, int Price)
        {
            CPacket_Send kSend = new CPacket_Send(95);
        
            C_C_TOST_BUFF_BUY kTransfer = new C_C_TOST_BUFF_BUY();
            kTransfer.BuffID = BuffID;
            kTransfer.Price = Price;
        
            kTransfer.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }
        /// <summary>
        /// Opening a box sends an empty body.
        /// </summary>
        public void TOST_Box_Open()
        {
            CPacket_Send kSend = new CPacket_Send(96);
        
            C_C_TOST_BOX_OPEN kTrans = new C_C_TOST_BOX_OPEN();
        
            kTrans.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// The log line is written before the packet is built, so it appears even if building or
        /// sending fails.
        /// </summary>
        public void TOST_NextStage()
        {            
            UnityEngine.Debug.Log("TOST_NextStage()");

            CPacket_Send kSend = new CPacket_Send(97);
        
            C_C_TOST_NEXTSTAGE kTrans = new C_C_TOST_NEXTSTAGE();
        
            kTrans.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Reports a TOST result for a two-character team: each CUID is paired with its remaining
        /// HP (CUID1 with HP1, CUID2 with HP2), along with the opponent's user ID, difficulty and
        /// clear stars.
        /// </summary>
        public void TOST_End(long Dest_UUID, byte nResult, byte Difficulty, byte ClearStar, long CUID1, long CUID2, int HP1, int HP2)
        {
            CPacket_Send kSend = new CPacket_Send(99);
        
            C_C_TOST_END kTransfer = new C_C_TOST_END();
        
            kTransfer.Def_UUID = Dest_UUID;
            kTransfer.Result = nResult;
            kTransfer.Difficulty = Difficulty;
            kTransfer.ClearStar = ClearStar;
            kTransfer.CUID1 = CUID1;
            kTransfer.CUID2 = CUID2;
            kTransfer.HP1 = HP1;
            kTransfer.HP2 = HP2;

            kTransfer.ToBuffer(ref kSend);
        
            CNetManager.Instance.Send(kSend);
        }

        #endregion TOST

        #region WorkShop
        /// <summary>
        /// Workshop requests use numbers 100 to 109.
        /// </summary>
        public void WS_MyInfo()
        {
            CPacket_Send kSend = new CPacket_Send(100);

            C_C_WS_MYINFO kTrans = new C_C_WS_MYINFO();

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
            // After its own request, this method calls Plunder_Info. Every workshop info request
            // is therefore followed by a plunder info request, in that order.
            Plunder_Info();
        }

        /// <summary>
        /// Starts production in a slot, with up to two assigned characters; 0 stands for an empty
        /// character slot.
        /// </summary>
        public void WS_DCreate_Start(byte Slot, long CUID1 = 0, long CUID2 = 0)
        {
            CPacket_Send kSend = new CPacket_Send(101);

            C_C_WS_DCREATE_START kTrans = new C_C_WS_DCREATE_START();

            kTrans.Slot     = Slot;
            kTrans.CUID1    = CUID1;
            kTrans.CUID2    = CUID2;

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Collect, instant collect and stop have no fields. The request number alone selects the
        /// action.
        /// </summary>
        public void WS_D_Get()
        {
            CPacket_Send kSend = new CPacket_Send(102);
            
            C_C_WS_D_GET kTrans = new C_C_WS_D_GET();
            
            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        
        public void WS_D_Get_Instant()
        {
            CPacket_Send kSend = new CPacket_Send(103);
            
            C_C_WS_D_GET_INSTANT kTrans = new C_C_WS_D_GET_INSTANT();
            
            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void WS_D_Stop()
        {
            CPacket_Send kSend = new CPacket_Send(104);

            C_C_WS_D_STOP kTrans = new C_C_WS_D_STOP();
            
            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Has the same shape as WS_DCreate_Start (slot plus two optional characters) but uses
        /// request 105 and its own transfer type.
        /// </summary>
        public void WS_A_Start(byte Slot, long CUID1 = 0, long CUID2 = 0)
        {
            CPacket_Send kSend = new CPacket_Send(105);

            C_C_WS_A_START kTrans = new C_C_WS_A_START();
			kTrans.Slot     = Slot;
			kTrans.CUID1    = CUID1;
			kTrans.CUID2    = CUID2;

            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// The A-side collect, instant collect and stop mirror the D-side ones, under requests 106
        /// to 108.
        /// </summary>
        public void WS_A_Get()
        {
            CPacket_Send kSend = new CPacket_Send(106);
            
            C_C_WS_A_GET kTrans = new C_C_WS_A_GET();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }
        
        public void WS_A_Get_Instant()
        {
            CPacket_Send kSend = new CPacket_Send(107);
            
            C_C_WS_A_GET_INSTANT kTrans = new C_C_WS_A_GET_INSTANT();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        public void WS_A_Stop()
        {
            CPacket_Send kSend = new CPacket_Send(108);
            
            C_C_WS_A_STOP kTrans = new C_C_WS_A_STOP();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Lists characters available to the workshop. No fields are set.
        /// </summary>
        public void WS_Char_List()
        {
            CPacket_Send kSend = new CPacket_Send(109);

            C_C_WS_CHAR_LIST kTrans = new C_C_WS_CHAR_LIST();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }
        #endregion WorkShop

        #region Plunder
        /// <summary>
        /// Plunder requests use numbers 110 to 120. Besides direct callers, WS_MyInfo also sends
        /// this one.
        /// </summary>
        public void Plunder_Info()
        {
            CPacket_Send kSend = new CPacket_Send(110);

            C_C_PLUNDER_INFO kTrans = new C_C_PLUNDER_INFO();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Opponent list and refresh are both empty-bodied.
        /// </summary>
        public void Plunder_Opp()
        {
            CPacket_Send kSend = new CPacket_Send(111);

            C_C_PLUNDER_OPP kTrans = new C_C_PLUNDER_OPP();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        public void Plunder_Opp_Refresh()
        {
            CPacket_Send kSend = new CPacket_Send(112);

            C_C_PLUNDER_OPP_REFRESH kTrans = new C_C_PLUNDER_OPP_REFRESH();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Plunder start carries no opponent ID. Only Plunder_End names the target.
        /// </summary>
        public void Plunder_Start()
        {
            CPacket_Send kSend = new CPacket_Send(113);

            C_C_PLUNDER_START kTrans = new C_C_PLUNDER_START();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Reports the result byte against the target user.
        /// </summary>
        public void Plunder_End(long Dest_UUID, byte BattleResult)
        {
            CPacket_Send kSend = new CPacket_Send(114);

            C_C_PLUNDER_END kTrans = new C_C_PLUNDER_END();

            kTrans.Dest_UUID        = Dest_UUID;
            kTrans.BattleResult     = BattleResult;
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        public void Plunder_GiveUP()
        {
        }

        /// <summary>
        /// Asks for the plunder log with an empty body.
        /// </summary>
        public void Plunder_Log()
        {
            CPacket_Send kSend = new CPacket_Send(116);

            C_C_PLUNDER_LOG kTrans = new C_C_PLUNDER_LOG();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Detail info and rebattle send identical fields, a battle index and a log type byte,
        /// under different request numbers (117 and 118).
        /// </summary>
        public void Plunder_Log_Detail_Info(int nBattle_IDX, byte nLog_Type)
        {
            CPacket_Send kSend = new CPacket_Send(117);

            C_C_PLUNDER_LOG_DETAIL_INFO kTrans = new C_C_PLUNDER_LOG_DETAIL_INFO();

            kTrans.Battle_IDX   = nBattle_IDX;
            kTrans.Log_Type     = nLog_Type;
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        public void Plunder_ReBattle(int nBattle_IDX, byte nLog_Type)
        {
            CPacket_Send kSend = new CPacket_Send(118);

            C_C_PLUNDER_REBATTLE kTrans = new C_C_PLUNDER_REBATTLE();

            kTrans.Battle_IDX   = nBattle_IDX;
            kTrans.Log_Type     = nLog_Type;
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        /// <summary>
        /// Attack-time reset and ticket purchase have empty bodies.
        /// </summary>
        public void Plunder_Init_Att_Time()
        {
            CPacket_Send kSend = new CPacket_Send(119);

            C_C_PLUNDER_INIT_ATT_TIME kTrans = new C_C_PLUNDER_INIT_ATT_TIME();
            
            kTrans.ToBuffer(ref kSend);
            
            CNetManager.Instance.Send(kSend);
        }

        public void Plunder_Buy_Ticket()
        {
            CPacket_Send kSend = new CPacket_Send(120);

            C_C_PLUNDER_BUY_TICKET kTrans = new C_C_PLUNDER_BUY_TICKET();
            
            kTrans.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Plunder ================================================================================================

        #region Common Util Function
        /// <summary>
        /// Returns the Base64 text of the MD5 digest of sBaseString's UTF-8 bytes. The digest is
        /// always 16 bytes, so the result is always 24 characters ending in "==". A null argument
        /// makes GetBytes throw ArgumentNullException. No packet is sent.
        /// </summary>
        public string MakeHashString(string sBaseString)
        {
            byte[] originalBytes = System.Text.Encoding.UTF8.GetBytes(sBaseString);

            // A new provider is created on each call; nothing is kept between calls.
            MD5CryptoServiceProvider md5Crypt = new MD5CryptoServiceProvider();
            byte[] encodedBytes = md5Crypt.ComputeHash(originalBytes);

            string retVal = Convert.ToBase64String(encodedBytes);


            return retVal;
        }
        #endregion Common Util Function ==================================================================================

        #region Bill
        /// <summary>
        /// Forwards a store purchase record. All seven strings are copied into the transfer exactly
        /// as received, with no parsing or validation here.
        /// </summary>
        public void Bill_CheckToServer(
            string OrderID,
            string PackageName,
            string ProductID,
            string PuchaseTime,
            string PuchaseStage,
            string DeveloperPayload,
            string PuchaseToken
            )
        {
            CPacket_Send kSend = new CPacket_Send(121);

            C_C_BILL_CHECK_TOSERVER kTransfer   = new C_C_BILL_CHECK_TOSERVER();

            kTransfer.OrderID           = OrderID;
            kTransfer.PackageName       = PackageName;
            kTransfer.ProductID         = ProductID;
            kTransfer.PuchaseTime       = PuchaseTime;
            kTransfer.PuchaseStage      = PuchaseStage;
            kTransfer.DeveloperPayload  = DeveloperPayload;
            kTransfer.PuchaseToken      = PuchaseToken;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }
        #endregion Bill

        /// <summary>
        /// Creates items by ID and count. The count is a short, so at most 32767 per request.
        /// </summary>
        public void Admin_CreateItem(int IPID, short nItemCount)
        {
            CPacket_Send kSend = new CPacket_Send(122);

            C_C_ADMIN_CREATEITEM kTransfer = new C_C_ADMIN_CREATEITEM();

            kTransfer.IPID          = IPID;
            kTransfer.ItemCount     = nItemCount;

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);
        }

        public void CreateItem()
        {
            CPacket_Send kSend = new CPacket_Send(123);

            C_C_CHAR_UPGRADE kTransfer = new C_C_CHAR_UPGRADE();

            kTransfer.ToBuffer(ref kSend);

            CNetManager.Instance.Send(kSend);

        }

        /// <summary>
        /// Clears the static reference so the next Instance read constructs a new object. Callers
        /// that already hold the old reference keep using it.
        /// </summary>
        public void RemoveMe()
        {
            m_Instance = null;
        }
    }
}
