/*
 * Keeps the client's copy of crafting, plunder and revenge state and of the four treasure-box draw
 * entries, and turns UI actions into network requests. MyCraftInfor is filled from a server
 * Response by SettingData, which clears counters and then applies the partial setters; those
 * setters can also be called alone when a later response carries only part of the state. The event
 * methods check local conditions such as crystal balance or plunder tickets, then build a Request
 * and send it when the ClientNetworkManager singleton is valid. MyDrawing keeps draw entries keyed
 * by number, works out free-draw status per entry, takes gold or cash from the last selected
 * entry, and routes received items to the one-item or multi-item popup.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using JalmeRia.Protocol;
using QuaroRo;

namespace QuaroRo
{
#region >>>>> 1. 제작

    /// <summary>
    /// Crafting and plunder state for the player. Several event methods read state through the
    /// shared IContents.MyCraftInfor rather than through this instance, so they act on whatever
    /// instance that property holds.
    /// </summary>
    public class MyCraftInfor
    {
        public int DollCraftTime; // endtick에서 초 계산. 540
        public DateTime DollEndTick; // 제작 종료 시간. 
        public int AlchemyCraftTime; // endtick에서 초 계산. 540
        public DateTime AlchemyEndTick; // 연금술 제작 종료 시간.

        /// <summary>
        /// Set from the server's tick value in SettingData and not touched by ClearData.
        /// </summary>
        public DateTime PlunderWaitingTick; // 약탈 대기 시간.
        public int PlunderTicket; // 약탈 발견 티켓 수.
        /// <summary>
        /// Replaced together with PlunderTicket and TargetOpponentInGameClass in
        /// SettingData_PartialSettingPlunderTarget. A non-null target that has a nickname makes
        /// PlunderSearchEvent reopen the search window instead of asking the server.
        /// </summary>
        public OpponentInfo PlunderTarget; // 약탈 상대. 
        public int BuyPlunderTicketCount; // 약탈 재검색 초과 구매 수.
        /// <summary>
        /// Passed as the step index to GetVipCost in PlunderResearchEvent, so the re-search price
        /// follows this count as the server reports it.
        /// </summary>
        public int PlunderResearchCount; // 약탈 재검색 비용 증가용.
        /// <summary>
        /// Rebuilt from PlunderTarget through IContents.MyPvPInfor.ChangedClass_ForPvPTarget each
        /// time the target is replaced; ClearData leaves it as it is.
        /// </summary>
        public IronAnotherUserInfor TargetOpponentInGameClass; // 약탈 상대의 게임 내 정보.
        public MyCraftInfor()
        {
        }

        /// =====================================
        /// = Request / Response Origin
        /// =====================================
        public int InstantCompleteCost { get; set; } // 즉시 완료비용.
        /// <summary>
        /// Filled by Setting_CompleteItem only when a response carries exactly one virtual item.
        /// Otherwise it and CompleteItemCount keep their previous values.
        /// </summary>
        public int CompleteItemTableNumber { get; set; } // 영웅, 아이템, 약탈 제작중 완료시 반환되는 아이템.
        public int CompleteItemCount { get; set; }
        public IList<OpponentInfo> PlunderHistoryList { get; set; } // 약탈 히스토리.
        public int PlunderWin_GetCrystalCount { get; set; } // 약탈 성공시 획득한 수정 수.

        public OpponentInfo RevengeTarget { get; set; } // 복수 대상. 

        /// <summary>
        /// Order matters: ClearData runs first so counters start from zero, then the doll and
        /// alchemy time and hero setters run, then the plunder fields. The hero setters write slot
        /// numbers onto hero objects found through IContents.MyHero, and any id that FindHeroine
        /// cannot resolve is skipped.
        /// </summary>
        public void SettingData(Response res) // 최초 로그인 기본 정보 받기.
        {
            ClearData();
            SettingData_PartialSettingCraftDollTime(res);
            SettingData_PartialSettingCraftDollHero(res);
            SettingData_PartialSettingCraftAlchemyTime(res);
            SettingData_PartialSettingCraftAlchemyHero(res);

            // The server sends a raw tick count. new DateTime(long) reads it as 100-nanosecond
            // ticks since 0001-01-01, with DateTimeKind Unspecified. The doll and alchemy end
            // ticks use the same conversion.
            PlunderWaitingTick = new DateTime(res.CraftInfo.PlunderWaitingTick);
            SettingData_PartialSettingPlunderTarget(res);
            BuyPlunderTicketCount = res.CraftInfo.BuyPlunderTicketCount;
            PlunderResearchCount = res.CraftInfo.PlunderResearchCount;
        }

        public void SettingData_PartialSettingPlunderTarget(Response res) // 약탈 티켓과 약탈 상대 갱신.
        {
            PlunderTicket = res.CraftInfo.PlunderTicket;
            PlunderTarget = res.CraftInfo.PlunderTarget;
            // Runs after PlunderTarget is assigned, because the converted object is made from the
            // new target. When the response has no target, the converter receives null.
            TargetOpponentInGameClass = IContents.MyPvPInfor.ChangedClass_ForPvPTarget(PlunderTarget);
        }
        public void SettingData_PartialSettingCraftDollTime(Response res) // 인형 제작 시간 갱신.
        {
            DollCraftTime = res.CraftInfo.DollCraftTime;
            DollEndTick = new DateTime(res.CraftInfo.DollEndTick);
        }
        public void SettingData_PartialSettingCraftDollHero(Response res) // 인형 제작 영웅 업데이트.
        {
            // Slot numbers are 1-based and follow list order. For example, a list [12, 40] puts
            // hero 12 in doll slot 1 and hero 40 in slot 2. An unresolved id is skipped but still
            // uses up its index, so the heroes after it keep their index-based numbers.
            for (int ih = 0; ih < res.CraftInfo.DollHeroesCount; ++ih)
            {
                int heroId = res.CraftInfo.DollHeroesList[ih];
                var obj = IContents.MyHero.FindHeroine(heroId);
                if (obj != null)
                {
                    // Called before DollTeamNumber is written, so the slot assigned here is set
                    // after whatever this call resets.
                    obj.AllTeamRelease();

                    // 해당 슬롯으로.
                    obj.DollTeamNumber = ih + 1;
                }
            }
        }
        public void SettingData_PartialSettingCraftAlchemyTime(Response res) // 연금술 제작 시간 갱신.
        {
            AlchemyCraftTime = res.CraftInfo.AlchemyCraftTime;
            AlchemyEndTick = new DateTime(res.CraftInfo.AlchemyEndTick);
        }
        public void SettingData_PartialSettingCraftAlchemyHero(Response res) // 연금술 제작 영웅 업데이트.
        {
            // Same rule as the doll loop: the alchemy slot number is the index plus one, and
            // unresolved ids are skipped.
            for (int ih = 0; ih < res.CraftInfo.AlchemyHeroesCount; ++ih)
            {
                int heroId = res.CraftInfo.AlchemyHeroesList[ih];
                var obj = IContents.MyHero.FindHeroine(heroId);
                if (obj != null)
                {
                    obj.AllTeamRelease();
                    obj.AlchemyTeamNumber = ih + 1;
                }
            }
        }
        /// <summary>
        /// Resets only the numeric craft and plunder counters and the plunder target. The end
        /// ticks, PlunderWaitingTick, TargetOpponentInGameClass, RevengeTarget, the history and the
        /// complete-item values are left as they are; SettingData overwrites the ticks right after
        /// calling this.
        /// </summary>
        public void ClearData()
        {
            DollCraftTime = 0;
            AlchemyCraftTime = 0;
            PlunderTicket = 0;
            PlunderTarget = null;
            BuyPlunderTicketCount = 0;
            PlunderResearchCount = 0;
        }

        ///============================================
        // 이벤트 구간.
        ///============================================
        public void StartCraftEvent(int time, int hero1ID, int hero2ID) // 제작 시작할 때.
        {
            // The craft type comes from the current team slot, so the slot should be set to the
            // doll or alchemy forge before this is called.
            CraftType craftType = IContents.MyCraftInfor.GetCraftType_FromNowTeamSlot();
            // This send goes through PacStartCraft, and this method makes no IsValid check of its
            // own.
            PacStartCraft.SendStartCraft(craftType, time, hero1ID, hero2ID);
        }
        public void StopCraftEvent() // 제작 중단.
        {
            CraftType craftType = IContents.MyCraftInfor.GetCraftType_FromNowTeamSlot();
            // When the network manager singleton is not valid, nothing is sent and nothing is
            // reported. The other sends in this file follow the same pattern.
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.CraftType = (int)craftType;
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_StopCraft, builder, 1f);
			}
        }
        public void CompleteCraftEvent() // 제작 완료 됐을 때.
        {
            CraftType craftType = IContents.MyCraftInfor.GetCraftType_FromNowTeamSlot();
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.CraftType = (int)craftType;
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CompleteCraft, builder, 1f);
            }
        }

        public void CompleteImmediatelyCraftEvent() // 즉시 완료
        {
            // 조건: 보유한 수정이 즉시완료대비 보유하고 있는지 체크.
            if (IContents.Account.MyCash < InstantCompleteCost)
            {
                // Cash is compared with InstantCompleteCost, which nothing in this class assigns.
                // For example, with a cost of 50 and MyCash of 49, this shortage handler runs and
                // no request goes out; with MyCash of 50 the request is sent.
                ToolSingleton<IContents>.ByInstance.AllAction_CrystalShortage();
                return;
            }

            CraftType craftType = IContents.MyCraftInfor.GetCraftType_FromNowTeamSlot();
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.CraftType = (int)craftType;
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CompleteImmediatelyCraft, builder, 1f);
            }
        }

        public void PlunderSearchEvent() // 약탈 검색
        {
            // 조건 : 약탈 티겟 수가 있는지 체크한다.
            if (IContents.MyCraftInfor.PlunderTicket < 1)
            {
                // A ticket count of 0 or less ends the call silently, with no message and no
                // request.
                return;
            }
            // 조건 2 : 기존 뽑힌 대상이 있다면, 검색 창을 바로 띄운다.
            if (IContents.MyCraftInfor.PlunderTarget != null && IContents.MyCraftInfor.PlunderTarget.HasNickname == true)
            {
                // Only a target that exists and has a nickname skips the server search and reopens
                // the search window directly. A target without a nickname falls through to a fresh
                // search request.
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Challenge/Plunder/SubLoaderSearchPlunderTarget", IronEvent.SHOW_PLUNDERSEARCH, false, false);
                return;
            }
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_SearchPlunderTarget, builder, 1f);
            }
        }
        public void PlunderResearchEvent() // 약탈 재검색
        {
            // 조건 : 비용 대비 재검색 
            int PRICE = ResourceManager.instance.GetVipCost(VIP_COST_TYPE.PLUNDER_REFRESH, IContents.MyCraftInfor.PlunderResearchCount);
            // The price is looked up from the VIP cost table at step PlunderResearchCount. This
            // method does not change that count; it changes only when the server state is applied
            // again.
            if (IContents.Account.MyCash < PRICE)
            {
                ToolSingleton<IContents>.ByInstance.AllAction_CrystalShortage();
                return;
            }

            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_ReSearchPlunderTarget, builder, 1f);
            }
        }
        /// <summary>
        /// A hero id of 0 means the slot is left out. Calling with (idx) sends no heroes, (idx, 7)
        /// sends one, and (idx, 7, 9) sends two in that order.
        /// </summary>
        public void PlunderUserInfoEvent(long targetIdx, int hero1 = 0, int hero2 = 0) // 약탈 대상 저장
        {
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.PlunderIdx = targetIdx;
                if (hero1 != 0)
                    builder.AddSelectedHeroes(hero1);
                if (hero2 != 0)
                    builder.AddSelectedHeroes(hero2);

                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_GetPlunderUserInfo, builder, 1f);
            }
        }
        /// <summary>
        /// Both hero ids are added as given, including 0; PlunderUserInfoEvent, by contrast, drops
        /// zeros.
        /// </summary>
        public void RevengeStartEvent(long targetIdx, int hero1ID, int hero2ID)
        {
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.PlunderIdx = targetIdx;
                builder.AddSelectedHeroes(hero1ID);
                builder.AddSelectedHeroes(hero2ID);
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_StartRevenge, builder, 1f);
            }
        }
        public void RevengeEndEvent(bool isWin) // 복수 종료
        {
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.IsWin = isWin;
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_EndRevenge, builder, 1f);
            }
        }
        /// <summary>
        /// Routes by the current team slot: the plunder slot sends Msg_EndPlunder, the revenge slot
        /// sends Msg_EndRevenge, and any other slot sends nothing.
        /// </summary>
        public void PlundernRevengeEndEvent(bool isWin) // 약탈/복수 공용 종료
        {
            if (IContents.TeamSlotType == TeamSlotKindof.Team_Forge_Plunder)
            {
                PlunderEndEvent(isWin);
            }
            else if (IContents.TeamSlotType == TeamSlotKindof.Team_Revenge)
            {
                RevengeEndEvent(isWin);
            }
        }
        public void PlunderEndEvent(bool isWin) // 약탈 결과
        {
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                builder.IsWin = isWin;
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_EndPlunder, builder, 1f);
            }
        }
        public void PlunderHistoryEvent() // 약탈 역사 보여주기
        {
            // 약탈 창 -> 역사 버튼.
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                Request.Builder builder = Request.CreateBuilder();
                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_GetPlunderHistory, builder, 1f);
            }
        }
        ///====================================
        // 제작 타입에 따른
        ///====================================
        public CraftType GetCraftType_FromNowTeamSlot() // 제작 타입 얻어내기.
        {
            // The initial None is always overwritten, so None is never returned. Every slot other
            // than Team_Forge_Doll maps to Alchemy, including the plunder and revenge slots.
            CraftType craftType = CraftType.None;
            craftType = (IContents.TeamSlotType == TeamSlotKindof.Team_Forge_Doll) ? CraftType.Doll : CraftType.Alchemy;
            return craftType;
        }

        public void Setting_CompleteItem(Response res)
        {
            // Only a single-item response is recorded. With zero items, or two or more, the
            // previous table number and count stay.
            if (res.VirtualItemsCount == 1)
            {
                CompleteItemTableNumber = res.VirtualItemsList[0].ItemId;
                CompleteItemCount = res.VirtualItemsList[0].Amount;
            }
        }
    }
#endregion

#region >>>>> 2. 뽑기관련.
    /// <summary>
    /// Client state for the treasure-box draw entries, which the build methods key 1 to 4 as normal
    /// single, normal ten, rare single and rare ten. SetDrawingInfor has to run before GotoDrawing,
    /// SendBuy1 or the update methods, since those look entries up by number.
    /// </summary>
    public class MyDrawing
    {
        /// <summary>
        /// One draw entry. GetFreeTimer works out whether a free draw is open and caches the answer
        /// in CurStatus, which AcknowledgmentDraw then relies on.
        /// </summary>
        public class Drawing
        {
            /// <summary>
            /// Values as GetFreeTimer returns them: NowFree when uses remain and NextTimer has
            /// passed, RemainTimer while waiting for NextTimer, and NotFree when the free uses are
            /// spent.
            /// </summary>
            public enum DrawingFreeStatus
            {
                NowFree = 0,
                RemainTimer = 1,
                NotFree = 2,
            }

            /// <summary>
            /// Key into MyDrawing's dictionary and into the server map read by OnInitInfor.
            /// </summary>
            public int OrderNumber;             // 뽑기 구분값 1~
            public int FreeCount = 0;           // 무료 시도 횟수
            public TimeSpan FreeSpanTimer = TimeSpan.Zero;  // 무료 시간 간격이 얼마나 주어지는지
            public DateTime LastTimer = DateTime.MinValue; // 가장 최근 시도 시간
            public DateTime NextTimer = DateTime.MinValue; // 다음 뽑기 시도 가능 시간
            public ResTreasureBox TableInfor;   // 뽑기 정보
            public int TotalFreeCount = 5;      // 무료 시도 회수
            /// <summary>
            /// Goes negative when FreeCount exceeds TotalFreeCount; for example, 7 used of 5 gives
            /// -2. That is why GetFreeTimer also checks FreeCount &gt;= TotalFreeCount after its
            /// zero check.
            /// </summary>
            public int FreeRemainCount          // 남은 무료 회수
            {
                get { return (TotalFreeCount - FreeCount); }
            }
            /// <summary>
            /// Holds the result of the latest GetFreeTimer call. It starts as NotFree, so an entry
            /// that was never checked is not treated as free.
            /// </summary>
            private DrawingFreeStatus m_enumRcentStatus = DrawingFreeStatus.NotFree;

            public DrawingFreeStatus CurStatus
            {
                get { return m_enumRcentStatus; }
            }

            /// <summary>
            /// Counts a draw only if the latest GetFreeTimer call returned NowFree, so GetFreeTimer
            /// must be called first. It updates LastTimer and FreeCount but leaves NextTimer alone.
            /// </summary>
            public void AcknowledgmentDraw() // 최근 한 번의 시도가 무료 시도 되었다고 확인하는 시점.
            {
                if (m_enumRcentStatus == DrawingFreeStatus.NowFree)
                {
                    LastTimer = DateTime.UtcNow;
                    FreeCount += 1;
                }
            }

            /// <summary>
            /// Returns NotFree when free uses are spent, RemainTimer with the wait written to
            /// p_spaner when now is before NextTimer, and NowFree otherwise. For example, NextTimer
            /// 10:05 UTC and now 10:00 give RemainTimer with p_spaner set to 5 minutes. p_spaner is
            /// written only in the RemainTimer case, so callers pass in a starting value.
            /// </summary>
            public DrawingFreeStatus GetFreeTimer(ref TimeSpan p_spaner)
            {
                if (FreeSpanTimer == TimeSpan.Zero)
                {
                    // Set the first time from TableInfor.NormalFreeResetTime in seconds, so
                    // TableInfor must not be null here. FreeSpanTimer plays no part in the status
                    // decision below.
                    FreeSpanTimer += new TimeSpan(0, 0, TableInfor.NormalFreeResetTime);
                }

                // 모두 소진 했다.
                if (FreeRemainCount == 0)
                {
                    // The remaining count is exactly zero, for example 5 used of 5.
                    m_enumRcentStatus = DrawingFreeStatus.NotFree;
                    return DrawingFreeStatus.NotFree;
                }

                // 최대 치확인.
                if (FreeCount >= TotalFreeCount)
                {
                    // Catches a FreeCount above the total, where FreeRemainCount is negative and
                    // the zero check above does not match.
                    m_enumRcentStatus = DrawingFreeStatus.NotFree;
                    return DrawingFreeStatus.NotFree;
                }

                // NextTimer is compared with UTC now by tick value. A NextTimer of
                // DateTime.MinValue always counts as passed, so such an entry is NowFree whenever
                // free uses remain.
                DateTime now = DateTime.UtcNow;
                if (now < NextTimer)
                {
                    // 다음 시도 가능 시간 전이다.
                    p_spaner = NextTimer - now;
                    m_enumRcentStatus = DrawingFreeStatus.RemainTimer;
                    return DrawingFreeStatus.RemainTimer;
                }
                else
                {
                    m_enumRcentStatus = DrawingFreeStatus.NowFree;
                    return DrawingFreeStatus.NowFree;
                }
            }
            public void OnInitInfor(Dictionary<int,SDrawingInfo> p_list)
            {
                // A missing key or a null entry leaves FreeCount and LastTimer unchanged.
                if (p_list.ContainsKey(OrderNumber) == true)
                {
                    SDrawingInfo drawingInfo = p_list[OrderNumber];
                    if (drawingInfo != null)
                    {
                        DateTime nowTime = DateTime.UtcNow;

                        // 오늘 호출한 내역만 사용한다.
                        if ((drawingInfo.LastTime.Year == nowTime.Year) &&
                            (drawingInfo.LastTime.Month == nowTime.Month) &&
                            (drawingInfo.LastTime.Day == nowTime.Day))
                        {
                            // The same-day test compares the year, month and day of LastTime with
                            // today's UTC date, so usage from an earlier day is dropped. For
                            // example, a LastTime of yesterday with 3 used gives FreeCount 0 and
                            // LastTimer MinValue.
                            FreeCount = drawingInfo.FreeUsedCnt;
                            LastTimer = drawingInfo.LastTime;
                        }
                        else
                        {
                            FreeCount = 0;
                            LastTimer = DateTime.MinValue;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Records the number last passed to GotoDrawing for an entry that exists.
        /// </summary>
        private int m_iSelectedDrawIndex = 0;
        private Dictionary<int, Drawing> m_pDrawingList = new Dictionary<int, Drawing>();

        // 뽑기 결과물 리스트.
        private List<TableItem> m_pResultList = new List<TableItem>();
        public List<TableItem> ResultList { get { return m_pResultList; } }
        public TableItem FindResultItem(int p_number)
        {
            // Returns null for any index at or past the end of the current result list.
            if (m_pResultList.Count > p_number)
                return m_pResultList[p_number];
            return null;
        }

        bool m_bEndResultWindowAction = true;

        /// <summary>
        /// Currency flag set by GotoDrawing from the entry's PriceType, where 2 means gold.
        /// SendBuy1, SendBuy10 and BuyRandomBox read it, so they follow the entry chosen last; it
        /// starts as true.
        /// </summary>
        bool m_bGold = true;
        public MyDrawing()
        {
        }
        /// <summary>
        /// Unknown numbers do nothing. On the free path only numbers 1 and 3 send a request. With
        /// SetDrawingInfor's data, entries 2 and 4 have FreeCount equal to TotalFreeCount, so they
        /// always reach the paid switch.
        /// </summary>
        public void GotoDrawing(int p_number)
        {
            // 클릭해보자.
            Drawing drawing = FindDrawingData(p_number);
            if (drawing != null)
            {
                m_iSelectedDrawIndex = p_number;
                TimeSpan remainTime = TimeSpan.Zero;

                Drawing.DrawingFreeStatus status = drawing.GetFreeTimer(ref remainTime);

                // 뽑기 타입 저장.
                m_bGold = (drawing.TableInfor.PriceType == 2);

                // m_bGold was just taken from PriceType, which SetDrawingInfor sets to 2 for
                // entries 1 and 2 and to 1 for entries 3 and 4. So entries 1 and 2 buy with gold,
                // and entries 3 and 4 with cash.
                if (status == Drawing.DrawingFreeStatus.NowFree)
                {
                    // 일반 조건 무료 1회.
                    if (p_number == 1)
                    {
                        //최초 드로우 일반 가챠일경우 
                        if (IContents.TutorialStep.Equals(eTutorialStep.Gacha_6))
                        {
                            // During tutorial step Gacha_6, the free normal draw is also flagged
                            // IsTutorial; otherwise the same free single request is sent without
                            // that flag.
                            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                            {
                                Request.Builder builder = Request.CreateBuilder();
                                builder.IsFree = true;
                                builder.IsOnce = true;
                                builder.IsTutorial = true;
                                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyTreasureBox, builder, 1f);
                            }
                        }
                        else
                        {
                            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                            {
                                Request.Builder builder = Request.CreateBuilder();
                                builder.IsFree = true;
                                builder.IsOnce = true;
                                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyTreasureBox, builder, 1f);
                            }
                        }
                    }
                    // 레어 조건 무료 1회.
                    else if (p_number == 3)
                    {
                        // 최초 드로우 레어 가챠일경우 
                        if (IContents.TutorialStep.Equals(eTutorialStep.Gacha_3))
                        {
                            // The rare counterpart checks tutorial step Gacha_3 and uses
                            // Msg_BuyRareTreasureBox.
                            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                            {
                                Request.Builder builder = Request.CreateBuilder();
                                builder.IsFree = true;
                                builder.IsOnce = true;
                                builder.IsTutorial = true;

                                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyRareTreasureBox, builder, 1f);
                            }
                        }
                        else
                        {
                            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                            {
                                Request.Builder builder = Request.CreateBuilder();
                                builder.IsFree = true;
                                builder.IsOnce = true;
                                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyRareTreasureBox, builder, 1f);
                            }
                        }
                    }
                }
                else
                {
                    // 무료 뽑기가 아닌 유료.
                    switch (p_number)
                    {
                        // Numbers 1 and 3 send a single draw, and 2 and 4 send ten. Whether the
                        // normal or rare box message is used depends on m_bGold, not on the
                        // number. Numbers outside 1 to 4 match no case and send nothing.
                        case 1: SendBuy1(true); break;
                        case 2: SendBuy10(true); break;

                        case 3: SendBuy1(true); break;
                        case 4: SendBuy10(true); break;
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when b_ok is false. The cash path compares MyCash with table 0's Rare1Price
        /// and always sends a paid single draw.
        /// </summary>
        private void SendBuy1(bool b_ok)
        {
            if (b_ok == true)
            {
                if (m_bGold == true)
                {
                    // The gold check comes before the free check below. So with gold under
                    // NorMal1Price, the method returns without a request even when entry 1 is free
                    // at that moment.
                    if (IContents.Account.MyGold < ResourceManager.instance.GetResTreasureBox(0).NorMal1Price)
                    {
                        return;
                    }

                    // Entry 1 must exist, or drawing is null and GetFreeTimer throws. A gold single
                    // draw is sent as free whenever entry 1 is free at that moment.
                    Drawing drawing = FindDrawingData(1);
                    TimeSpan remainTime = TimeSpan.Zero;

                    Drawing.DrawingFreeStatus status = drawing.GetFreeTimer(ref remainTime);
                    if (status == Drawing.DrawingFreeStatus.NowFree)
                    {
                        if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                        {
                            Request.Builder builder = Request.CreateBuilder();
                            builder.IsFree = true;
                            builder.IsOnce = true;
                            MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyTreasureBox, builder, 1f);
                        }
                    }
                    else
                    {
                        // 유료 뽑기 Normal1.
                        if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                        {
                            Request.Builder builder = Request.CreateBuilder();
                            builder.IsFree = false;
                            builder.IsOnce = true;
                            MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyTreasureBox, builder, 1f);
                        }
                    }
                }
                else
                {
                    // A cash shortage returns here without calling AllAction_CrystalShortage, and
                    // the cash path makes no free-draw check.
                    if (IContents.Account.MyCash < ResourceManager.instance.GetResTreasureBox(0).Rare1Price)
                    {
                        return;
                    }

                    if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                    {
                        Request.Builder builder = Request.CreateBuilder();
                        builder.IsFree = false;
                        builder.IsOnce = true;
                        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyRareTreasureBox, builder, 1f);
                    }
                }
            }
        }
        /// <summary>
        /// Ten-draw requests are always sent with IsFree and IsOnce both false; there is no free
        /// path. Gold is compared with NorMal10Price and cash with Rare10Price, both from table 0.
        /// </summary>
        private void SendBuy10(bool b_ok)
        {
            if (b_ok == true)
            {
                if (m_bGold == true)
                {
                    if (IContents.Account.MyGold < ResourceManager.instance.GetResTreasureBox(0).NorMal10Price)
                    {
                        return;
                    }

                    // 유료 뽑기 10개.
                    if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                    {
                        Request.Builder builder = Request.CreateBuilder();
                        builder.IsFree = false;
                        builder.IsOnce = false;
                        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyTreasureBox, builder, 1f);
                    }
                }
                else
                {
                    if (IContents.Account.MyCash < ResourceManager.instance.GetResTreasureBox(0).Rare10Price)
                    {
                        return;
                    }

                    // 유료 뽑기 10개.
                    if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
                    {
                        Request.Builder builder = Request.CreateBuilder();
                        builder.IsFree = false;
                        builder.IsOnce = false;
                        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_BuyRareTreasureBox, builder, 1f);
                    }
                }
            }
        }

        /// <summary>
        /// A list of exactly one non-null item opens the one-item popup priced as a single draw.
        /// Any other list, including an empty list or a single null, opens the multi-item popup
        /// priced as a ten draw. The price and gold flag come from m_bGold; for example, m_bGold
        /// false with one item gives GetOneItemCost = Rare1Price.
        /// </summary>
        public void BuyRandomBox(IList<VirtualItem> p_itemlist)
        {
            if (p_itemlist.Count == 1 && p_itemlist[0] != null)
            {
                ToolSingleton<IContents>.ByInstance.GetOneItemisGold = m_bGold;
                ToolSingleton<IContents>.ByInstance.GetOneItemIndex = p_itemlist[0].ItemId;
                ToolSingleton<IContents>.ByInstance.GetOneItemCount = p_itemlist[0].Amount;
                ToolSingleton<IContents>.ByInstance.GetOneItemCost = (m_bGold == false) ? ResourceManager.instance.GetResTreasureBox(0).Rare1Price : ResourceManager.instance.GetResTreasureBox(0).NorMal1Price;
                ToolSingleton<IContents>.ByInstance.GetOneItemBoxType = IronInterface.IronPopupGetItem1.BOX_TYPE.TREASURE;
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetOneItem", IronEvent.SHOW_POPUP_GET_ITEM1, false, false);
            }
            else
            {
                ToolSingleton<IContents>.ByInstance.GetMultiItemisGold = m_bGold;
                ToolSingleton<IContents>.ByInstance.GetMultiItemDrawingList = p_itemlist;
                ToolSingleton<IContents>.ByInstance.GetMultiItemCost = (m_bGold == false) ? ResourceManager.instance.GetResTreasureBox(0).Rare10Price : ResourceManager.instance.GetResTreasureBox(0).NorMal10Price;
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMDRAWING, false, false);
            }
        }
      
        /// <summary>
        /// Uses the same single-or-multi split as BuyRandomBox, but the popup follows reason and no
        /// cost is set.
        /// </summary>
        public void GetItemDirection(IList<VirtualItem> p_itemlist, IronInterface.IronPopupGetItem1.BOX_TYPE reason)
        {
            if (p_itemlist.Count == 1 && p_itemlist[0] != null)
            {
                ToolSingleton<IContents>.ByInstance.GetOneItemIndex = p_itemlist[0].ItemId;
                ToolSingleton<IContents>.ByInstance.GetOneItemCount = p_itemlist[0].Amount;
                ToolSingleton<IContents>.ByInstance.GetOneItemBoxType = reason;
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetOneItem", IronEvent.SHOW_POPUP_GET_ITEM1, false, false);
            }
            else
            {
                ToolSingleton<IContents>.ByInstance.GetMultiItemDrawingList = p_itemlist;
                // Only SHOP, DAILYPVP, CHAPTER, FIRSTPVP and TOWER open a multi-item popup. Any
                // other reason stores the list but opens nothing.
                switch(reason)
                {
                    case IronInterface.IronPopupGetItem1.BOX_TYPE.SHOP:
                        ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMSHOP, false, false);
                        break;
                    case IronInterface.IronPopupGetItem1.BOX_TYPE.DAILYPVP:
                        ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMDAILYPVP, false, false);
                        break;
                    case IronInterface.IronPopupGetItem1.BOX_TYPE.CHAPTER:
                        ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMCHAPTER, false, false);
                        break;
                    case IronInterface.IronPopupGetItem1.BOX_TYPE.FIRSTPVP:
                        ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMFIRSTPVP, false, false);
                        break;
                    case IronInterface.IronPopupGetItem1.BOX_TYPE.TOWER:
                        ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMTOWER, false, false);
                        break;
                }
            }
        }

        /// <summary>
        /// While MailAllRecieveMaxCount is non-zero, the list goes to the receive-all popup
        /// whatever its size. Otherwise the usual single-or-multi split applies, with the MAIL box
        /// type.
        /// </summary>
        public void MailRandomBox(IList<VirtualItem> p_itemlist)
        {
            // 편지 일괄 수령.
            if (ToolSingleton<IContents>.ByInstance.MailAllRecieveMaxCount != 0)
            {
                ToolSingleton<IContents>.ByInstance.MailAllRecieveItemList = p_itemlist;
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMALLRECIEVE, false, false);
                return;
            }

            if (p_itemlist.Count == 1 && p_itemlist[0] != null)
            {
                ToolSingleton<IContents>.ByInstance.GetOneItemIndex = p_itemlist[0].ItemId;
                ToolSingleton<IContents>.ByInstance.GetOneItemCount = p_itemlist[0].Amount;
                ToolSingleton<IContents>.ByInstance.GetOneItemBoxType = IronInterface.IronPopupGetItem1.BOX_TYPE.MAIL;
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetOneItem", IronEvent.SHOW_POPUP_GET_ITEM1, false, false);
            }
            else
            {
                ToolSingleton<IContents>.ByInstance.GetMultiItemDrawingList = p_itemlist;
                ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderGetMultiItem", IronEvent.SHOW_POPUP_GET_ITEM10_FROMMAIL, false, false);
            }

        }

        /// <summary>
        /// Returns null for any number not in the dictionary. SendBuy1 and the two update methods
        /// use the result without a null check, so they need entries 1 and 3 to exist.
        /// </summary>
        public Drawing FindDrawingData(int p_number)
        {
            if (m_pDrawingList.ContainsKey(p_number) == true)
                return m_pDrawingList[p_number];
            return null;
        }

        /// <summary>
        /// Builds entries 1 to 4, all pointing at table 0 and keeping the Drawing defaults
        /// (FreeCount 0, TotalFreeCount 5, NextTimer MinValue). SetDrawingInfor clears and replaces
        /// the whole dictionary, so the two builds do not combine.
        /// </summary>
        private void BuildTableInfor()
        {
            m_pDrawingList.Clear();

            // 일반 1회.
            Drawing p_drawing = new Drawing();
            p_drawing.TableInfor = ResourceManager.instance.GetResTreasureBox(0);
            p_drawing.OrderNumber = 1;
            m_pDrawingList.Add(1, p_drawing);

            // 일반 10회.
            Drawing p_drawing2 = new Drawing();
            p_drawing2.TableInfor = ResourceManager.instance.GetResTreasureBox(0);
            p_drawing2.OrderNumber = 2;
            m_pDrawingList.Add(2, p_drawing2);

            // 프리미엄 1회.
            Drawing p_drawing3 = new Drawing();
            p_drawing3.TableInfor = ResourceManager.instance.GetResTreasureBox(0);
            p_drawing3.OrderNumber = 3;
            m_pDrawingList.Add(3, p_drawing3);

            // 프리미엄 10회.
            Drawing p_drawing4 = new Drawing();
            p_drawing4.TableInfor = ResourceManager.instance.GetResTreasureBox(0);
            p_drawing4.OrderNumber = 4;
            m_pDrawingList.Add(4, p_drawing4);
        }
        /// <summary>
        /// 서버로 부터 전체 값을 받았을 경우. 갱신 해준다.
        /// </summary>
        /// <param name="res"></param>
        public void SetDrawingInfor(Response res)
        {
            // Clearing drops the old entries. Any Drawing reference held elsewhere keeps its old
            // state and no longer matches what FindDrawingData returns.
            m_pDrawingList.Clear();

            // 일반 1회.
            Drawing p_drawing = new Drawing();
            p_drawing.FreeCount = res.User.NormalBoxOpenCount;
            p_drawing.TotalFreeCount = ResourceManager.instance.GetResTreasureBox(0).NormalFreeCount;
            // Each entry gets its own new ResTreasureBox with only PriceType and PriceCount set.
            // GetFreeTimer later reads NormalFreeResetTime from this new object, not from table 0.
            p_drawing.TableInfor = new ResTreasureBox();
            p_drawing.TableInfor.PriceType = 2; // 돈.
            p_drawing.TableInfor.PriceCount = ResourceManager.instance.GetResTreasureBox(0).NorMal1Price;

            // Only entry 1 takes its next free time from the server tick; the other entries get
            // MinValue.
            p_drawing.NextTimer = new DateTime(res.User.NormalBoxOpenTick);
            p_drawing.OrderNumber = 1;
            m_pDrawingList.Add(p_drawing.OrderNumber, p_drawing);

            // 일반 10회.
            Drawing p_drawing2 = new Drawing();
            // Both counts take table 0's PriceCount, so FreeRemainCount is 0 and GetFreeTimer
            // returns NotFree at its first check.
            p_drawing2.FreeCount = ResourceManager.instance.GetResTreasureBox(0).PriceCount; // 무료 불가능.
            p_drawing2.TotalFreeCount = ResourceManager.instance.GetResTreasureBox(0).PriceCount;
            p_drawing2.TableInfor = new ResTreasureBox();
            p_drawing2.TableInfor.PriceType = 2; // 돈.
            p_drawing2.TableInfor.PriceCount = ResourceManager.instance.GetResTreasureBox(0).NorMal10Price;
            p_drawing2.NextTimer = DateTime.MinValue;
            p_drawing2.OrderNumber = 2;
            m_pDrawingList.Add(p_drawing2.OrderNumber, p_drawing2);

            // 프리미엄 1회.
            Drawing p_drawing3 = new Drawing();
            // The rare single entry gets its used count from the server, but its NextTimer is
            // MinValue. Its free draw is therefore limited only by the count, not by a wait.
            p_drawing3.FreeCount = res.User.RareBoxOpenCount;
            p_drawing3.TotalFreeCount = ResourceManager.instance.GetResTreasureBox(0).RareFreeCount;
            p_drawing3.TableInfor = new ResTreasureBox();
            p_drawing3.TableInfor.PriceType = 1; // 다이아.
            p_drawing3.TableInfor.PriceCount = ResourceManager.instance.GetResTreasureBox(0).Rare1Price;
            p_drawing3.NextTimer = DateTime.MinValue;
            p_drawing3.OrderNumber = 3;
            m_pDrawingList.Add(p_drawing3.OrderNumber, p_drawing3);

            // 프리미엄 10회.
            Drawing p_drawing4 = new Drawing();
            // Same equal counts as entry 2, so this ten-draw entry also always reports NotFree.
            p_drawing4.FreeCount = ResourceManager.instance.GetResTreasureBox(0).PriceCount;
            p_drawing4.TotalFreeCount = ResourceManager.instance.GetResTreasureBox(0).PriceCount;
            p_drawing4.TableInfor = new ResTreasureBox();
            p_drawing4.TableInfor.PriceType = 1; // 다이아.
            p_drawing4.TableInfor.PriceCount = ResourceManager.instance.GetResTreasureBox(0).Rare10Price;
            p_drawing4.NextTimer = DateTime.MinValue;
            p_drawing4.OrderNumber = 4;
            m_pDrawingList.Add(p_drawing4.OrderNumber, p_drawing4);
        }

        /// <summary>
        /// 일반 무료 1회 개비. 갱신 되었을 경우 값 update
        /// </summary>
        /// <param name="res"></param>
        public void UpdateDrawingInfor_ForNormal(Response res)
        {
            // Throws if entry 1 is missing, so SetDrawingInfor must have run first. Both the used
            // count and the next free time are refreshed.
            Drawing p_drawing = FindDrawingData(1);
            p_drawing.FreeCount = res.User.NormalBoxOpenCount;
            p_drawing.NextTimer = new DateTime(res.User.NormalBoxOpenTick);
        }

        /// <summary>
        /// 레어 무료 1회 개비. 갱신 되었을 경우 값 update
        /// </summary>
        /// <param name="res"></param>
        public void UpdateDrawingInfor_ForRare(Response res)
        {
            // Only the rare used count is refreshed. NextTimer keeps the MinValue that
            // SetDrawingInfor gave it, and a missing entry 3 throws here.
            Drawing p_drawing = FindDrawingData(3);
            p_drawing.FreeCount = res.User.RareBoxOpenCount;
        }
    }
    #endregion
}
