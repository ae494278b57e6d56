/*
 * Holds one guild's client-side state: header fields copied into an SGuildDb, symbol ids parsed
 * from the icon string, joined members and pending join requests. Data arrives either from
 * database records (SetDBInfor with SGuildDb, then SetMemberList or AddMember per row) or from
 * network structures (SetDBInfor with CGuildInfo, which adds its members, and AddRequestMember).
 * Each member is built as a GuildMember from a character code and then BuildInfor. Accepting a
 * request moves the same object from the request list to the member list. A cached list of member
 * indices puts the local account first for display and is rebuilt lazily after methods that clear
 * it.
 */
using System;
using System.Collections.Generic;

namespace QuaroRo
{
    //DB ==> NET(DB) ==> NET(GUILD)

    public class Guild :IronInterface.UIData
    {
        // 길드장은 멤버리스트에 들어간다. 
        private GuildMember                 m_pGuildMasterHeroine;

        // 멤버 리스트
        public List<GuildMember>            m_pGuildMemberList      = new List<GuildMember>();
        /// <summary>
        /// Indices into m_pGuildMemberList in display order, built by FindVisualMember only when
        /// empty; several mutators clear it to force that rebuild.
        /// </summary>
        public List<int>                    m_pGuildVisualMemberList= new List<int>();
        
        /// <summary>
        /// Members whose Joined flag is false; ChangedTabRequestMember moves an entry from here to
        /// m_pGuildMemberList.
        /// </summary>
        private List<GuildMember>           m_pGuildRequestList     = new List<GuildMember>();

        /// <summary>
        /// Symbol ids in icon-string order; GetSymbol reads them by 1-based position.
        /// </summary>
        public List<int>                    m_pSymbolNumber         = new List<int>();

        private SGuildDb                    m_pGuildDBInfor         = new SGuildDb();

        /// <summary>
        /// Both properties return the list objects themselves, so a caller's Add or Remove changes
        /// this guild directly.
        /// </summary>
        public List<GuildMember> RequestList
        {
            get { return m_pGuildRequestList; }
        }
        public List<GuildMember> MemberList
        {
            get { return m_pGuildMemberList; }
        }

        private int                         m_iOrder;
        public int Order
        {
            get{ return m_iOrder; }
            set{ m_iOrder = value;}
        }

        //Key Value
        public SGuildDb DBInfor
        {
            get { return m_pGuildDBInfor; }
        }

        //my guild의 탭에 들어가는 visual member;
        public int GetVisualGuildMemberCount()
        {
            //my guild의 탭에 들어갈 수 있는 길드원
            return m_pGuildMemberList.Count; 
        }
        
        /// <summary>
        /// Copies the fields one by one into m_pGuildDBInfor instead of storing p_objDB.
        /// </summary>
        public void SetDBInfor(SGuildDb p_objDB)
        {
            m_pGuildDBInfor.GUID                     = p_objDB.GUID;
            m_pGuildDBInfor.MasterUID                = p_objDB.MasterUID;
            m_pGuildDBInfor.MasterID                 = p_objDB.MasterID;
            m_pGuildDBInfor.MemberCnt                = p_objDB.MemberCnt;

            //Symbol에 대해 id를 나눠서 UI의 심볼로 보여주도록 처리한다. 
            m_pSymbolNumber.Clear();
            string[] arraySymbol = p_objDB.Icon.Split('/');
            // Symbols are filled only when the icon has at least three '/'-separated parts, and
            // only the first three are used: "12/5/7/9" gives [12, 5, 7], while "12/5" leaves the
            // list empty. A non-numeric part makes Convert.ToInt32 throw after Clear, before Icon
            // and the later fields are copied.
            if (3 <= arraySymbol.Length)
            {
                m_pSymbolNumber.Add(Convert.ToInt32(arraySymbol[0]));
                m_pSymbolNumber.Add(Convert.ToInt32(arraySymbol[1]));
                m_pSymbolNumber.Add(Convert.ToInt32(arraySymbol[2]));
            }
           
            m_pGuildDBInfor.Icon                     = p_objDB.Icon;
            m_pGuildDBInfor.CreateTime               = p_objDB.CreateTime;
            m_pGuildDBInfor.Name                     = p_objDB.Name;
            m_pGuildDBInfor.MaxMemberCnt             = p_objDB.MaxMemberCnt;
            
            m_pGuildDBInfor.AutoJoin                 = p_objDB.AutoJoin;
            m_pGuildDBInfor.Notice                   = p_objDB.Notice;
        }

        public void SetDBInfor(Net.Common.Data.Guild.CGuildInfo GuildInfo)
        {
            m_pGuildDBInfor.GUID = GuildInfo.GUID;
            m_pGuildDBInfor.MasterUID = (long)GuildInfo.LeaderUUID;
            m_pGuildDBInfor.MasterID = GuildInfo.LeaderName;
            m_pGuildDBInfor.MemberCnt = GuildInfo.MemberCount;

            m_pSymbolNumber.Clear();
            string[] arraySymbol = GuildInfo.Icon.Split('/'); //symbol ID 이다.
            // Unlike the SGuildDb overload, any number of parts is accepted and empty parts are
            // skipped, so "3//8/" yields [3, 8].
            for (int i = 0; i < arraySymbol.Length; ++i)
            {
                if(arraySymbol[i].Length > 0)
                    m_pSymbolNumber.Add(Convert.ToInt32(arraySymbol[i]));
            }
            m_pGuildDBInfor.Icon = GuildInfo.Icon;
            m_pGuildDBInfor.Name = GuildInfo.GuildName;
            m_pGuildDBInfor.MaxMemberCnt = GuildInfo.MaxMemberCount;

            m_pGuildDBInfor.AutoJoin = GuildInfo.AutoJoin;
            m_pGuildDBInfor.Notice = GuildInfo.Notice;

            // Members are appended to whatever m_pGuildMemberList already holds.
            for (int i = 0; i < GuildInfo.MemberList.Count; ++i) 
            {
                AddMember(GuildInfo.MemberList[i]);
            }
        }

        public void SetSymbol(int p_1, int p_2, int p_3)
        {
            m_pSymbolNumber.Clear();
            m_pSymbolNumber.Add(p_1);
            m_pSymbolNumber.Add(p_2);
            m_pSymbolNumber.Add(p_3);
        }

        public void AddSymbol(int nID)
        {
            m_pSymbolNumber.Add(nID);
        }

        /// <summary>
        /// p_line is 1-based: GetSymbol(1) returns the first id, and a position past the end
        /// returns 0, so 0 also stands for no symbol.
        /// </summary>
        public int GetSymbol(int p_line)
        {
            if(m_pSymbolNumber.Count > p_line-1)
            {
                return m_pSymbolNumber[p_line-1];
            }
            return 0;
        }

        /// <summary>
        /// Searches by account key. The int overload takes a list position instead, and an int
        /// argument selects that overload, so pass a long to search by key.
        /// </summary>
        public GuildMember FindRequestMember(long p_number)
        {
            for (int i = 0; i < m_pGuildRequestList.Count; ++i)
            {
                if(m_pGuildRequestList[i].AccountMasterKey == p_number)
                {
                    return m_pGuildRequestList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the joined flag, then moves the object from the request list to the member list;
        /// the display cache is cleared because member indices change.
        /// </summary>
        public void ChangedTabRequestMember(GuildMember p_obj)
        {
            m_pGuildVisualMemberList.Clear();
            //수락한다. joined Flag가 on. 
            //Member List에 넣어주고 Request list에서 제거해준다.
            p_obj.SetJoined();
            m_pGuildRequestList.Remove(p_obj);
            m_pGuildMemberList.Add(p_obj);
        }

        public bool RemoveRequestMember(GuildMember p_obj)
        {
            return m_pGuildRequestList.Remove(p_obj);
        }

        /// <summary>
        /// Position lookup; returns null when p_number is past the end of the request list.
        /// </summary>
        public GuildMember FindRequestMember(int p_number)
        {
            if (m_pGuildRequestList.Count > p_number)
            {
                return m_pGuildRequestList[p_number];
            }
            return null;
        }

        public GuildMember FindMember(long p_number)
        {
            for(int i = 0; i < m_pGuildMemberList.Count; ++i)
            {
                if(m_pGuildMemberList[i].AccountMasterKey == p_number)
                {
                    return m_pGuildMemberList[i];
                }
            }
            return null;
        }

        public GuildMember FindVisualMember(int p_number)
        {
            //visual Member 
            //마이홈에서는 나를 맨 앞에, 그 뒤에 나머지 Member를 보여준다.
            if(m_pGuildVisualMemberList.Count == 0)
            {
                // With members [A, Me, B], this pass stores 1 for the first entry matching the
                // local account, and the next pass adds 0 and 2, giving [1, 0, 2], so p_number 0
                // returns Me. Null entries are left out of the cache.
                for (int i = 0; i < m_pGuildMemberList.Count; ++i)
                {
                    GuildMember pGuildMember = m_pGuildMemberList[i];
                    if (pGuildMember != null && pGuildMember.AccountMasterKey == IContents.Account.UID)
                    {
                        m_pGuildVisualMemberList.Add(i);
                        break;
                    }
                }

                for (int i = 0; i < m_pGuildMemberList.Count; ++i)
                {
                    GuildMember pGuildMember = m_pGuildMemberList[i];
                    if (pGuildMember != null && pGuildMember.AccountMasterKey != IContents.Account.UID)
                    {
                        m_pGuildVisualMemberList.Add(i);
                    }
                }
            }

            if (m_pGuildVisualMemberList.Count > p_number)
            {
                // The cached value is an int, so this calls FindMember(int) and indexes the member
                // list by position rather than matching an account key.
                return FindMember(m_pGuildVisualMemberList[p_number]);
            }
            
            return null;
        }

        /// <summary>
        /// Position lookup; returns null when p_number is past the end.
        /// </summary>
        public GuildMember FindMember(int p_number)
        {
            if(m_pGuildMemberList.Count > p_number)
            {
                return m_pGuildMemberList[p_number];
            }
            return null;
        }

        public bool RemoveMember(GuildMember p_obj)
        {
            return m_pGuildMemberList.Remove(p_obj);
        }

        /// <summary>
        /// Routes each row through AddMember(SGuildMemberDb), which places it in members or
        /// requests by its Joined flag; entries already present are kept.
        /// </summary>
        public void SetMemberList(List<SGuildMemberDb> p_list)
        {
            m_pGuildVisualMemberList.Clear();
            for (int i = 0; i < p_list.Count; ++i)
            {
                AddMember(p_list[i]);
            }
        }

        //only for guild master heroine
        public void AddMemberSelf()
        {
            m_pGuildVisualMemberList.Clear();
            // Nothing is added when the account has no representative heroine. Otherwise MemberCnt
            // is set from the list size, e.g. to 1 when this is the first member.
            Heroine pRepresentHeroine = IContents.MyHero.RepresentHeroine;
            if (pRepresentHeroine != null)
            {
                GuildMember pGuildMember = new GuildMember(pRepresentHeroine.TableNumber);
                pGuildMember.BuildInfor();
                //DB정보와 Head정보가 다릅니다. 
                // 만약 db DB의 member 정보에 DB의 RepChar 정보가 있는데, 
                // LOBBY_HEADINFO_CMD 에서 RepChar Info 는 HEAD 메시지 장착정보 까지 들어감. 그래서 차이가 발생한다.
                pGuildMember.SetGuildMemberSelf(pRepresentHeroine);

                m_pGuildMemberList.Add(pGuildMember);
                DBInfor.MemberCnt = (short)m_pGuildMemberList.Count;
            }
        }

        //길드 생성 직후 멤버를 추가하는 
        public void AddMember(Net.Common.Data.Guild.CGuildMember pNetGuildMember)
        {
            //DB에서 해당 Id를 읽어와서 pGuildMember 객체를 만든다.
            GuildMember pGuildMember = new GuildMember(pNetGuildMember.CPID);
            // BuildInfor runs before the object is listed, as everywhere else a GuildMember is
            // created here.
            pGuildMember.BuildInfor();
            m_pGuildMemberList.Add(pGuildMember);
        }

        //요청 중인 길드원 객체를 만들어 m_pGuildRequestList(길드 요철 중 길드원)에 추가 
        //모든 정보는 클라이언트에서 조회해온다.
        public void AddRequestMember(Net.Common.Data.Guild.CGuildMember pNetGuildMember)
        {
            GuildMember pGuildMember = new GuildMember(pNetGuildMember.CPID);
            pGuildMember.BuildInfor();
            m_pGuildRequestList.Add(pGuildMember);
        }


        //member DB에서 가져온 데이터로 m_pGuildMemberList에 업데이트
        public void AddMember(SGuildMemberDb p_memberDB)
        {
            // Cleared because this row may join the member list and shift display positions.
            m_pGuildVisualMemberList.Clear();
            GuildMember pGuildMember = new GuildMember(p_memberDB.RepChar.CharCode);
            pGuildMember.BuildInfor();
            // Who the member is: FindMember(long) and the member rows look for it.
            pGuildMember.SetMemberInfor(p_memberDB);

            if (p_memberDB.Joined)
            {//Member 테이블에 존재하는 모든 유저는 joined를 가진다. 
                m_pGuildMemberList.Add(pGuildMember);
            }
            else
            {
                m_pGuildRequestList.Add(pGuildMember);
            }


            // Compared against DBInfor.MasterUID, so SetDBInfor must run before member rows are
            // added, or the master row is not recognized.
            if(p_memberDB.UID == DBInfor.MasterUID)
            {
                m_pGuildMasterHeroine = pGuildMember;
            }
        }
    }
}
