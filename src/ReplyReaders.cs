using System;
using System.Collections.Generic;
using JalmeRia.Protocol;
using Net.Common.Data.PacketData.DungeonPlay.Sub;
using QuaroRo;

/// <summary>
/// Who reads each reply of the game server: the player's data (IContents) takes what the reply
/// of a request carries. ClientNetworkManager hands every reply's user (the currencies) to the
/// account itself; a reply whose error code is not OK is only logged.
/// </summary>
public static class ReplyReaders
{
	public static void Join(ClientNetworkManager p_network)
	{
		Read(p_network, MsgID.Msg_Login, ReadLogin);

		// Cheats change what the reply carries.
		Read(p_network, MsgID.Msg_CheatItem, ReadItems);
		Read(p_network, MsgID.Msg_CheatItemLevel, ReadItems);
		Read(p_network, MsgID.Msg_CheatHeroLevel, res => IContents.MyHero.UpdateHeroes(res.HeroesList));
		Read(p_network, MsgID.Msg_CheatHeroStar, res => IContents.MyHero.UpdateHeroes(res.HeroesList));
		Read(p_network, MsgID.Msg_CheatMail, res => IContents.MyPost.AddMails(res.MailsList));

		// Rankings and PvP rewards.
		Read(p_network, MsgID.Msg_GetMyLeagueTopRankers, res => IContents.AllPvPRank.SettingData(res));
		Read(p_network, MsgID.Msg_GetTowerTopRanker, res => IContents.AllTowerRank.SettingData(res));
		Read(p_network, MsgID.Msg_GetPVPInfo, res => IContents.AllPvPReward.SettingData(res));
		Read(p_network, MsgID.Msg_ReceivePVPDayReward, res =>
		{
			IContents.AllPvPReward.SettingData_PartialDay(res);
			ReadReward(res, IronInterface.IronPopupGetItem1.BOX_TYPE.DAILYPVP);
		});
		Read(p_network, MsgID.Msg_ReceivePVPRankingReward, res =>
		{
			IContents.AllPvPReward.SettingData_PartialWeekend(res);
			ReadReward(res, IronInterface.IronPopupGetItem1.BOX_TYPE.FIRSTPVP);
		});

		Read(p_network, MsgID.Msg_ReceiveAttendanceReward, ReadAttendance);
		Read(p_network, MsgID.Msg_GetChapterReward, res =>
		{
			ReadChapters(res.ChaptersList);
			ReadReward(res, IronInterface.IronPopupGetItem1.BOX_TYPE.CHAPTER);
		});

		// Mail.
		Read(p_network, MsgID.Msg_GetMailList, res => IContents.MyPost.SetMailList(res.MailsList));
		Read(p_network, MsgID.Msg_ReceiveMailItem, res =>
		{
			IContents.MyPost.RemoveMails(res.ReceivedMailsList);
			ReadItems(res);
			if (res.VirtualItemsCount > 0)
				IContents.MyDrawing.MailRandomBox(res.VirtualItemsList);
		});

		Read(p_network, MsgID.Msg_GetStoreList, res => IContents.MyShopInfor.SetStoreList(res.StoreList));
		Read(p_network, MsgID.Msg_BuyStoreItem, res =>
		{
			ReadReward(res, IronInterface.IronPopupGetItem1.BOX_TYPE.SHOP);
			ShowWindow(IronInterface.HandlerType.Common_Buy_Shop_Item_MessageBox, IronEvent.SUCCESS_BUY_SHOP_ITEM);
			ShowWindow(IronInterface.HandlerType.Common_Guild_Mercenary_Heroine_MsgBox, IronEvent.SUCCESS_BUY_SHOP_ITEM);
		});
		Read(p_network, MsgID.Msg_PassAdventure, ReadSweep);
		Read(p_network, MsgID.Msg_UpgradeItem, res =>
		{
			ReadItems(res);
			IContents.MyInven.TransInfor.TranscendenceAcknowledgment();
		});
		Read(p_network, MsgID.Msg_GetTowerInfo, ReadTowerMercenaries);

		// The forge: every reply carries the whole craft state.
		foreach (MsgID craft in new MsgID[] { MsgID.Msg_GetCraftInfo, MsgID.Msg_StartCraft, MsgID.Msg_StopCraft, MsgID.Msg_EndPlunder, MsgID.Msg_EndRevenge })
			Read(p_network, craft, res => IContents.MyCraftInfor.SettingData(res));
		foreach (MsgID complete in new MsgID[] { MsgID.Msg_CompleteCraft, MsgID.Msg_CompleteImmediatelyCraft })
		{
			Read(p_network, complete, res =>
			{
				IContents.MyCraftInfor.SettingData(res);
				IContents.MyCraftInfor.Setting_CompleteItem(res);
				ReadItems(res);
				IContents.MyForge.CompleteCraft(res.VirtualItemsList);
			});
		}
		foreach (MsgID search in new MsgID[] { MsgID.Msg_SearchPlunderTarget, MsgID.Msg_ReSearchPlunderTarget })
		{
			Read(p_network, search, res =>
			{
				IContents.MyCraftInfor.SettingData_PartialSettingPlunderTarget(res);
				IContents.MyCraftInfor.PlunderResearchCount = res.CraftInfo.PlunderResearchCount;
				ToolSingleton<IContents>.ByInstance.CallUI_Common("Challenge/Plunder/SubLoaderSearchPlunderTarget", IronEvent.SHOW_PLUNDERSEARCH, false, false);
			});
		}
		Read(p_network, MsgID.Msg_GetPlunderHistory, res => IContents.MyCraftInfor.PlunderHistoryList = res.OpponentsList);
		Read(p_network, MsgID.Msg_GetPlunderUserInfo, res => IContents.MyCraftInfor.TargetOpponentInGameClass = IContents.MyPvPInfor.ChangedClass_ForPvPTarget(res.TargetInfo));
		Read(p_network, MsgID.Msg_StartRevenge, res => IContents.MyCraftInfor.RevengeTarget = res.TargetInfo);

		// Draws.
		Read(p_network, MsgID.Msg_BuyTreasureBox, res =>
		{
			IContents.MyDrawing.UpdateDrawingInfor_ForNormal(res);
			ReadDraw(res);
		});
		Read(p_network, MsgID.Msg_BuyRareTreasureBox, res =>
		{
			IContents.MyDrawing.UpdateDrawingInfor_ForRare(res);
			ReadDraw(res);
		});

		// The profile and the settings.
		Read(p_network, MsgID.Msg_ChangeNickname, ReadProfile);
		Read(p_network, MsgID.Msg_ChangeIntroduction, ReadProfile);
		Read(p_network, MsgID.Msg_ChangeLeaderHero, res => ShowWindow(IronInterface.HandlerType.LobbyScene_Represent_Infor, IronEvent.UPDATE_REPRESENT_NUMBER));
		Read(p_network, MsgID.Msg_LinkAccount, res =>
		{
			ApplicationManager.Instance.LocalInfo.IsGoogleLogin = true;
			ApplicationManager.Instance.SaveLocalInfo();
			ShowWindow(IronInterface.HandlerType.LobbyScene_Represent_Infor, IronEvent.SHOW_GOOGLELINKSUCCESS);
		});
		Read(p_network, MsgID.Msg_Logout, res =>
		{
			IContents.ClearData();
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.LOGIN);
		});
		Read(p_network, MsgID.Msg_CouponUse, res =>
		{
			IContents.MyPost.AddMails(res.MailsList);
			IronUI.UIEvent.Send(IronEvent.SHOW_POPUP_CONFIRM_COUPON);
		});
		Read(p_network, MsgID.Msg_UpgradeBuff, res =>
		{
			IContents.MyDungeonBuff.UpgradeAcknowledgment(res.Count);
			IronUI.UIEvent.Send(IronEvent.UPDATE_BUFFREINFORCEWINDOW);
		});
		Read(p_network, MsgID.Msg_ResetStoreItems, res => IContents.MyShopInfor.SetStoreList(res.StoreList));
		foreach (MsgID gain in new MsgID[] { MsgID.Msg_BuyExpPotion, MsgID.Msg_HeroPleceChange, MsgID.Msg_ReviewEvent, MsgID.Msg_VipItem })
			Read(p_network, gain, ReadItems);
	}

	static void Read(ClientNetworkManager p_network, MsgID p_msgID, Action<Response> p_reader)
	{
		p_network.SetReader(p_msgID, res =>
		{
			if (res.ErrorCode == ErrorCode.OK)
				p_reader(res);
			else
				Debug.Log(string.Format("{0} : {1}", res.MsgId, res.ErrorCode));
		});
	}

	/// <summary>
	/// The sign-in: the whole of the player's data. The account (its id, which every request then
	/// carries, its level, VIP level and leading hero) comes before the stamina that its level
	/// bounds; the login window is told last.
	/// </summary>
	static void ReadLogin(Response res)
	{
		if (res.HasTargetInfo)
		{
			IContents.Account.UID = res.TargetInfo.UserIdx;
			IContents.Account.AccountLevel = (byte)res.TargetInfo.UserLevel;
			IContents.Account.VipLevel = res.TargetInfo.VipLevel;
			IContents.Account.MyRepChar = res.TargetInfo.LeaderHeroId;
			ClientNetworkManager.Instance.UserIdx = res.TargetInfo.UserIdx;
			Net.CNetManager.Instance.User.UUID = (ulong)res.TargetInfo.UserIdx;
		}
		IContents.MyInven.SetInitData(res.ItemsList);
		IContents.MyHero.SetInitData(res.HeroesList);
		IContents.MyPost.SetMailList(res.MailsList);
		IContents.MyChapterReward.ClearData();
		ReadChapters(res.ChaptersList);
		if (res.HasAttendance)
			ReadAttendance(res);
		if (res.HasCraftInfo)
			IContents.MyCraftInfor.SettingData(res);
		IContents.MyDrawing.SetDrawingInfor(res);
		IContents.Account.SetDBData();
		if (res.HasTargetInfo)
			ReadProfile(res);
		ShowWindow(IronInterface.HandlerType.LoginScene_SelectLogin, IronEvent.SYSTEM_LOGIN_COMPLETE);
	}

	static void ReadItems(Response res)
	{
		IContents.MyInven.UpdateItems(res.ItemsList);
	}

	/// <summary>A reward: the items it gives, and the popup that shows them.</summary>
	static void ReadReward(Response res, IronInterface.IronPopupGetItem1.BOX_TYPE p_reason)
	{
		ReadItems(res);
		if (res.VirtualItemsCount > 0)
			IContents.MyDrawing.GetItemDirection(res.VirtualItemsList, p_reason);
	}

	static void ReadDraw(Response res)
	{
		ReadItems(res);
		IContents.MyHero.UpdateHeroes(res.HeroesList);
		IContents.MyDrawing.BuyRandomBox(res.VirtualItemsList);
	}

	/// <summary>The month's attendance; a new check opens the attendance window.</summary>
	static void ReadAttendance(Response res)
	{
		IContents.MyAttendanceInfor.SettingData(res);
		ReadItems(res);
		IContents.CheckAttandanceByLogin();
	}

	/// <summary>The star rewards taken of each chapter.</summary>
	static void ReadChapters(IList<Chapter> p_chapters)
	{
		foreach (Chapter chapter in p_chapters)
			IContents.MyChapterReward.UpdateChaterReward(chapter.ChapterId, new List<int>(chapter.NormalRewardList));
	}

	/// <summary>
	/// A sweep: its gold and runs (one drop each) before the ticket that is left, since the
	/// sweep's data starts again when it is set.
	/// </summary>
	static void ReadSweep(Response res)
	{
		MyAnnihilate sweep = IContents.AnnihilateInfor;
		int gold = 0;
		foreach (VirtualItem drop in res.VirtualItemsList)
			if (drop.ItemId == PackageTableInfor.GoldIndex)
				gold += drop.Amount;
		sweep.SettingAnnihilateData(IContents.Account.AccountLevel, IContents.Account.AccountExp, 0, gold, res.VirtualItemsCount);
		foreach (VirtualItem drop in res.VirtualItemsList)
		{
			C_SUB_GAME_AUTOREPEAT run = new C_SUB_GAME_AUTOREPEAT();
			run.DropList.Add(new C_SUB_GAME_DROPITEM { IPID = drop.ItemId, Count = drop.Amount });
			sweep.dropItems.Add(run);
		}
		if (res.HasResultItem)
			sweep.SetAnnihilationTicket(res.ResultItem);
	}

	/// <summary>The tower's mercenaries: the heroes of the other players the tower lists.</summary>
	static void ReadTowerMercenaries(Response res)
	{
		SScMercenaryCandRequest candidates = new SScMercenaryCandRequest();
		foreach (OpponentInfo opponent in res.TowerInfo.OpponentsList)
		{
			foreach (Hero hero in opponent.TeamList)
			{
				STowerCharCore mercenary = new STowerCharCore();
				mercenary.UID = opponent.UserIdx;
				mercenary.ID = opponent.Nickname;
				mercenary.CharCode = hero.HeroId;
				candidates.Mercenaries.Add(mercenary);
			}
		}
		IContents.MyMercenary.MercenaryList.Clear();
		IContents.MyMercenary.SetMercenaryList(candidates);
	}

	/// <summary>The player's profile as the server holds it: the nickname and the introduction.</summary>
	static void ReadProfile(Response res)
	{
		IContents.Account.NickName = res.TargetInfo.Nickname;
		IContents.Account.IntroduceText = res.TargetInfo.Introduction;
		IronUI.UIEvent.Send(IronEvent.UPDATE_ACCOUNT_INFOR);
	}

	/// <summary>The event goes to the window of that kind.</summary>
	static void ShowWindow(IronInterface.HandlerType p_window, IronEvent p_event)
	{
		IronInterface.Collector.Current.OnEventFlow(p_window, 0, new IronInterface.IronUIEvent(p_event));
	}
}
