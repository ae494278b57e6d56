using System;
using System.Collections.Generic;


namespace QuaroRo
{
	/// <summary>
	/// State of the signed-in account: currencies, stamina, VIP and daily dungeon count. Several
	/// members read and write IContents.Account rather than this instance, so they assume this
	/// object is the one held there.
	/// </summary>
	public class AccountInfor
	{

        /// <summary>
        /// by. 증가하는 시간 (나중에는 변경될 수 있다.)
        /// </summary>
        private const int StaminaReChargeTime = 300;
        /// <summary>
        /// by. 나의 TID
        /// </summary>
        public string m_strAccountID;
        /// <summary>
        /// by. 플랫폼 ID (FaceBook or 그외 다른 플랫폼 아이디.) ex) k87bj21kb897b1
        /// </summary>
        public int PlatformID;
        /// <summary>
        /// by. 나의 실버
        /// </summary>
        public int MyGold { get; set; }
        /// <summary>
        /// by. 나의 HardCash
        /// </summary>
        public int MyCash { get; set; }
        /// <summary>
        /// by. 나의 PvP코인.
        /// </summary>
        public int MyPvPCoin { get; set; }
        /// <summary>
        /// by. 나의 Bottom코인.
        /// </summary>
        public int MyTowerCoin { get; set; }

        // 서버에 저장되어 있는 연맹코인 수
        public int MyRaidCoin { get; set; }
        public int MyGuildCoin { get; set; }

        /// <summary>
        /// by. 나의 Buff.
        /// </summary>
        public int MyBuffStar { get; set; }
        /// <summary>
        /// by. 나의 현재 대표캐릭터.
        /// </summary>
        public int MyRepChar { get; set; }
        /// <summary>
        /// by. 나의 스테미나 회복 시간.
        /// </summary>
        public int GetRechargeTime
        {
            get
            {
                // The same 300 is given to the key timer when it is built and by the parameterless
                // SetStaminaData, so this getter, the timer and that reset always agree.
                return StaminaReChargeTime;
            }
        }
        /// <summary>
        /// 보상을 받았는지에 대한 상태 (디비 저장 문자열)
        /// </summary>
        public string VIPRewardStatus { get; set; }
        /// <summary>
        /// by. 스테미나의 최종 업뎃 시간.
        /// </summary>
        public DateTime StaminaUpdateTime { get; set; }
        /// <summary>
        /// by. 나의 KeyMax 량. (레벨에 맞춘.)
        /// </summary>
        public int MyKeyMax
        {
            get
            {
                // Looked up from the level table on every read, so it follows AccountLevel with no
                // cached copy to refresh.
                return ResourceManager.instance.GetResUserDataMaxStamina(IContents.Account.AccountLevel);
            }
        }
        /// <summary>
        /// by. UID
        /// </summary>
        public long UID { get; set; }
        /// <summary>
        /// by. 별명
        /// </summary>
        public string NickName { get; set; }
        /// <summary>
        /// by. 계정 레벨
        /// </summary>
        public byte AccountLevel { get; set; }
        /// <summary>
        /// by. 계정 경험치
        /// </summary>
		public int AccountExp { get; set; }

		/// <summary>
		/// 잠자고 있는 (VIP리워드 받을 수 있는 상황에서 시작하는) 변수.
		/// </summary>
		public int TargetVipLevel = -1;

        /// <summary>
        /// by. 나의 선택된 마을코드.
        /// </summary>
        public byte MyTownCode { get; set; }
        /// <summary>
        /// by. 나의 순수한 마을코드.
        /// </summary>
        public byte MyTownPreCode { get; set; }
        /// <summary>
        /// by. 소개 글.
        /// </summary>
        public string IntroduceText { get; set; }
        /// <summary>
        /// by. 각 마을마다 나의 캐릭터 최대 보유수.
        /// </summary>
        public List<UInt64> MaxTownCountList { get; set; }
        /// <summary>
        /// by. 나의 VIP레벨
        /// </summary>
        public int VipLevel { get; set; }
        /// <summary>
        /// by. 나의 VIP경험치
        /// </summary>
        public int VipExp { get; set; }
        /// <summary>
        /// by. 나의 VIP탑 리셋 횟수
        /// </summary>
        public int VipTowerResetCnt { get; set; }
        /// <summary>
        /// by. 나의 VIP가 되기 위한 현재 레벨 경험치 NEED 량.
        /// </summary>
        private int m_iVipNeedEXP;
        /// <summary>
        /// by. 나의 VIP가 되기 위한 현재 레벨 경험치 NEED 량.
        /// </summary>
        public int VipNeedEXP
        {
            get
            {
                // Also looked up on every read, using the VIP level of IContents.Account.
                return ResourceManager.instance.GetVipExp(IContents.Account.VipLevel);
            }
        }
        /// <summary>
        /// by. 실버가 변경되었을 때, 자신의 이전 실버 양
        /// </summary>
        private int m_previousMyGold;
        /// <summary>
        /// by. 크리스탈이 변경되었을 때, 자신의 이전 크리스탈 양
        /// </summary>
        private int m_PreviousMyCash;
        /// <summary>
        /// by. 실버가 변경되었을 때, 자신의 이전 실버 양
        /// </summary>
        public int MyPreviousGold
        {
            get { return m_previousMyGold; }
            set { m_previousMyGold = value; }
        }
        /// <summary>
        /// by. 크리스탈이 변경되었을 때, 자신의 이전 크리스탈 양
        /// </summary>
        public int MyPreviousCash
        {
            get { return m_PreviousMyCash; }
            set { m_PreviousMyCash = value; }
        }
        /// <summary>
        /// by. 가질 수 있는 인벤 MAX량.
        /// </summary>
        public int MyMaxInventoryCount { get; set; }
        /// <summary>
        /// by. 가질 수 있는 인벤 확장 슬롯량.
        /// </summary>
        public int MyInventoryExpandCount { get; set; }
        /// <summary>
        /// by. 그리고 해당 스테미나의 갯수.
        /// </summary>
        public int MyKey
        {
            // Stamina lives in the key timer, not in a field here; setting this writes the timer's
            // current value directly.
            get { return m_pDungeonKeyTimer.NowValue; }
            set { m_pDungeonKeyTimer.NowValue = value; }
        }
        /// <summary>
        /// by. 그리고 해당 스테미나의 갯수.
        /// </summary>
        public int MyPreviousKey
        {
            get { return m_pDungeonKeyTimer.PreviousValue; }
            set { m_pDungeonKeyTimer.PreviousValue = value; }
        }
        /// <summary>
        /// by. 경험치 관련.
        /// </summary>
        private Experience m_pExp = new Experience(Experience.ExpTableType.Account);
        /// <summary>
        /// by. 행동력 관련.
        /// </summary>
        private KeyTimer m_pDungeonKeyTimer = new KeyTimer(StaminaReChargeTime, IronEvent.UPDATE_STAMINA_POINT);
        /// <summary>
        /// by. 일일던전 초기화 시간.
        /// </summary>
        private DateTime m_stDailyDungeonLastPlayDateTime = DateTime.MinValue;

        /// <summary>
        /// Stays DateTime.MinValue until InsertDailyDungeon stamps it with the server time.
        /// </summary>
        public DateTime ToDayDailyDungeonTimer
        {
            get { return m_stDailyDungeonLastPlayDateTime; }
        }
        /// <summary>
        /// by. 일일던전 남은 횟수.
        /// </summary>
        private int m_iChallengeDailyDungeonCount = 0;

        public int ChallengeDailyDungeonCount
        {
            get { return m_iChallengeDailyDungeonCount; }
        }
        
        /// <summary>
        /// by. 첫 캐릭터 간략 프로토콜 아이디.
        /// </summary>
        public byte[] m_arrStartCharacterProtoID = new byte[3];

        private Dictionary<EChatType, string> m_pChatFormatList = new Dictionary<EChatType, string>();


        /// <summary>
        /// 자료구조 초기화 설정.
        /// </summary>
        public AccountInfor()
        {
            // The array holds three entries, so these formation order values must map to indexes 0
            // to 2 or the constructor throws.
            m_arrStartCharacterProtoID[((int)ServantDataManager.KitFightFormationOrder.KIT_1_1)] = (byte)3;
            m_arrStartCharacterProtoID[((int)ServantDataManager.KitFightFormationOrder.KIT_2_1)] = (byte)5;
            m_arrStartCharacterProtoID[((int)ServantDataManager.KitFightFormationOrder.KIT_2_2)] = (byte)6;
        }
        /// <summary>
        /// The set accumulate sync from server data.
        /// </summary>
        /// <param name="userData">User data.</param>
        public void SetCoinsFromSvrData(JalmeRia.Protocol.User userData)
        {
            //==============================PUSH UI event==================================================
            IContents.Account.MyCash = userData.Crystal;
            // Gold, cash, stamina, PvP and tower coins are replaced; raid and guild coins are left
            // as they are.
            IContents.Account.MyGold = userData.Gold;
            IContents.Account.MyKey = userData.ActionPoint;

            IContents.Account.MyPvPCoin = userData.PvpCoin;
            IContents.Account.MyTowerCoin = userData.TowerCoin;

            // Sent once, after every value is written, so listeners see the whole new set.
            IronUI.UIEvent.Send(IronEvent.UPDATE_ACCOUNT_INFOR);
        }

        /// <summary>
        /// by. 경험치 정보.
        /// </summary>
        public Experience Exp
        {
            get { return m_pExp; }
        }
        /// <summary>
        /// by. 나의 KeyNextTime.
        /// </summary>
        public string MyStamina_NextTime
        {
            get
            {
                // The countdown shows only while stamina is below the timer's max; at or above it
                // a fixed zero string is returned.
                if (m_pDungeonKeyTimer.MaxValue > m_pDungeonKeyTimer.NowValue)
                {
                    // Days in RemainTimer are not shown, only hours, minutes and seconds.
                    return string.Format("{0:00}:{1:00}:{2:00}", m_pDungeonKeyTimer.RemainTimer.Hours, m_pDungeonKeyTimer.RemainTimer.Minutes, m_pDungeonKeyTimer.RemainTimer.Seconds);
                }
                return string.Format("00:00:00");
            }
        }
        /// <summary>
        /// by. 나의 KeyFullTime.
        /// </summary>
        public string MyStamina_FullTime
        {
            get
            {
                if (m_pDungeonKeyTimer.MaxValue > m_pDungeonKeyTimer.NowValue)
                {
                    int hour = m_pDungeonKeyTimer.RemainTimer.Hours;
                    int min = m_pDungeonKeyTimer.RemainTimer.Minutes;
                    int sec = m_pDungeonKeyTimer.RemainTimer.Seconds;

                    int interval = m_pDungeonKeyTimer.ChargeTime;
                    // Each missing point after the one now charging adds one recharge period. Example:
                    // max 60, now 50, recharge 300 s, remaining 00:03:20 gives (60 - 50 - 1) * 300 s
                    // = 45 minutes, so "00:48:20".
                    sec += (m_pDungeonKeyTimer.MaxValue - m_pDungeonKeyTimer.NowValue - 1) * interval;

                    min = min + sec / 60;
                    sec %= 60;

                    // Carries whole hours out of the minutes: 75 minutes becomes one more hour and
                    // 15 minutes.
                    if (0 < (min / 60))
                    {
                        hour += (min / 60);
                        min %= 60;
                    }

                    return string.Format("{0:00}:{1:00}:{2:00}", hour, min, sec);
                }
                return string.Format("00:00:00");
            }
        }
        /// <summary>
        /// by. 나의 스테미나 문구.
        /// </summary>
        public string MyStamina_ToString
        {
            get
            {
                // Compared with the level-table max, not the timer's max; stamina above it is
                // wrapped in an NGUI color tag.
                if (m_pDungeonKeyTimer.NowValue > IContents.Account.MyKeyMax)
                {
                    return string.Format("[00a0ff]{0}[-]", m_pDungeonKeyTimer.NowValue);
                }
                    
                return m_pDungeonKeyTimer.NowValue.ToString();
            }
        }
        /// <summary>
        /// by. 채팅 포맷 리턴.
        /// </summary>
        /// <param name="p_type">채팅 타입.</param>
        /// <returns>채팅 포맷</returns>
        public string GetChatFormat(EChatType p_type)
        {
            // Filled on the first call and never refreshed, so later changes to these Localization
            // texts are not picked up. Types other than these three get an empty string.
            if (m_pChatFormatList.Count == 0)
            {
                m_pChatFormatList.Add(EChatType.Town, Localization.Get("470"));
                m_pChatFormatList.Add(EChatType.Channel, Localization.Get("471"));
                m_pChatFormatList.Add(EChatType.Item, Localization.Get("472"));
            }

            if (!m_pChatFormatList.ContainsKey(p_type))
            {
                return string.Empty;
            }
            return m_pChatFormatList[p_type];
        }
        /// <summary>
        /// by. 활동시 작동.
        /// </summary>
        public void UpdateFrame()
        {
            // Within this class the stamina timer is advanced only from here.
            m_pDungeonKeyTimer.UpdateTimer();
        }

        /// <summary>
        /// by. 스테미나 데이타 설정.
        /// </summary>
        /// <param name="p_stamina">스테미나</param>
        public void SetStaminaData(SStamina p_stamina)
        {
            // Server values replace the level-table max and the default recharge time.
            m_pDungeonKeyTimer.MaxValue = p_stamina.StaminaMax;
            m_pDungeonKeyTimer.SetServerCenterTimer(p_stamina.CoolTime);
        }

        /// <summary>
        /// 스테미나 데이타 설정.
        /// </summary>
        public void SetStaminaData()
        {
            // Falls back to the level-table max and the 300 constant, replacing anything set from
            // SStamina.
            m_pDungeonKeyTimer.MaxValue = IContents.Account.MyKeyMax;
            m_pDungeonKeyTimer.SetServerCenterTimer(StaminaReChargeTime);
        }

        /// <summary>
        /// 일일던전 입장이 가능한지 불가능 체크.
        /// </summary>
        /// <returns>일일던전 입장이 가능하다면 true.</returns>
        public bool IsDailyDungeonInsertPossible()
        {

            // Super accounts may always enter.
            if (IContents.IsSuper) return true;

            if (m_iChallengeDailyDungeonCount > 0) return true;
                
            return false;
        }
        
        /// <summary>
        /// 일일던전 횟수 체크.
        /// </summary>
        public void InsertDailyDungeon()
        {
            // The count is not checked here, so callers gate with IsDailyDungeonInsertPossible or
            // it can drop below zero. Super accounts keep their count, but the play time is still
            // stamped.
            if(!IContents.IsSuper)m_iChallengeDailyDungeonCount--;
            m_stDailyDungeonLastPlayDateTime = MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now;
        }
        
        /// <summary>
        /// 일일던전 값 셋.
        /// </summary>
        public void SetDBData()
        {
            DateTime svrDateTime = MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now;
            DateTime uiDateTime = m_stDailyDungeonLastPlayDateTime;
            ResDailyDungeon p_data = ResourceManager.instance.GetToDay();
            if (svrDateTime.Year == uiDateTime.Year && svrDateTime.Month == uiDateTime.Month && svrDateTime.Day == uiDateTime.Day)
            {
                m_iChallengeDailyDungeonCount = Math.Min(m_iChallengeDailyDungeonCount, p_data.LimitCount);
                if (m_iChallengeDailyDungeonCount < 0) m_iChallengeDailyDungeonCount = 0;
            }
            else
            {
                m_iChallengeDailyDungeonCount = p_data.LimitCount;
            }
            
            // Runs after the dungeon count is set and resets stamina to the parameterless
            // defaults, overwriting any earlier server stamina data.
            SetStaminaData();
            // Experience is rebuilt from AccountExp of IContents.Account, not from this instance.
            Exp.SetExpData(IContents.Account.AccountExp);
        }
	}

	

	

	

	
}
