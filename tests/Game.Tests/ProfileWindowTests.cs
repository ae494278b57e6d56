using IronInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The profile and settings window (nothing in the code opens it: its event is sent as its
	/// opener would) and the popups it loads by their paths.
	/// </summary>
	public class ProfileWindowTests : WindowTest
	{
		GameObject OpenProfile()
		{
			EnterLobby();
			Route(HandlerType.LobbyScene_Represent_Infor, new IronUIEvent(IronEvent.SHOW_REPRESENT_INFOR));
			Engine.Run(1);
			return Root("RepresentInfor");
		}

		/// <summary>A popup loaded by its path takes its opening event once it listens, the next frame.</summary>
		GameObject OpenPopup(GameObject p_profile, string p_button, string p_popup)
		{
			Click(p_profile, p_button);
			Engine.Run(2);
			GameObject popup = Root(p_popup);
			Assert.True(Shown(popup));
			return popup;
		}

		static void Type(GameObject p_popup, string p_field, string p_text)
		{
			Child(p_popup, p_field).GetComponent<UIInput>().value = p_text;
		}

		[Fact]
		public void TheProfileShowsTheAccountAndItsButtonsSendTheirRequests()
		{
			Server.Player.Nickname = "#Guest1";
			Server.Player.Introduction = "Hi";
			Send(JalmeRia.Protocol.MsgID.Msg_CheatHeroStar, JalmeRia.Protocol.Request.CreateBuilder().SetHeroId(1).SetStar(3));
			Send(JalmeRia.Protocol.MsgID.Msg_CheatHeroStar, JalmeRia.Protocol.Request.CreateBuilder().SetHeroId(2).SetStar(4));
			GameObject profile = OpenProfile();
			Assert.True(Shown(profile));
			Assert.Equal("#Guest1", Text(profile, "AccountInfor"));
			Assert.Equal("Level 2", Text(profile, "AccountLevel"));
			Assert.Equal("Hi", Text(profile, "IntroduceText"));
			Assert.Equal("Link Google account", Text(profile, "NewGoogleLinkLabel"));

			// The heroes' slider (the highest grade first): picking another hero makes it the one
			// that represents the account.
			Click(profile, "BtnHeroine");
			Click(profile, "Slot0");
			WaitReplies();
			Assert.Equal(2, Server.Player.LeaderHero);

			// Settings: an option is saved as it is switched; the review opens the store page.
			Click(profile, "BtnSetting");
			Click(profile, "BtnBgm");
			Assert.Equal(0, PlayerPrefs.GetInt("OptionBGM", 1));
			Click(profile, "BtnReview");
			WaitReplies();
			Assert.Equal(IronRepresentInfor.ReviewPageURL, Engine.LastOpenedURL);
			Assert.True(Server.Player.ReviewRewarded);
			Click(profile, "BtnNotice");
			Assert.Equal("home", GLink.sharedInstance().OpenedPage);

			// The Google link: a device without an account fails; with one the account is linked.
			Click(profile, "BtnGoogleLink");
			Engine.Run(2);
			Assert.Equal("The Google account could not be linked.", Text(profile, "PopupLinkResultLabel"));
			GooglePlayHandler.SignInAccount = "g-123";
			try
			{
				Click(profile, "BtnGoogleLink");
				Engine.Run(2);
				WaitReplies();
			}
			finally
			{
				GooglePlayHandler.SignInAccount = null;
			}
			Assert.Equal("g-123", Server.Player.LinkedAccount);
			Assert.Equal("Your Google account is linked.", Text(profile, "PopupLinkResultLabel"));

			Click(profile, "BtnLogout");
			WaitReplies();
			Engine.Run(1);
			Assert.False(Server.Player.IsLoggedIn);
			Assert.Equal("Login", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		}

		[Fact]
		public void ANewNicknameIsCheckedThenSentAndTheReplyRenamesTheAccount()
		{
			Server.Player.Nickname = "#Guest1";
			GameObject profile = OpenProfile();
			GameObject popup = OpenPopup(profile, "BtnNickname", "SubLoaderChangeNickname");
			Assert.Equal("Pick your nickname", Text(popup, "TitleTextAsk"));
			Assert.Equal("#Guest1", Text(popup, "CurrentNickname"));
			Click(popup, "BtnChange");
			Assert.True(Child(popup, "ChangeBoard").activeSelf);

			// Each check stops the name with its message, in its order.
			string[][] names =
			{
				new[] { "#guest1", "That is your nickname already." },
				new[] { "A", "A nickname needs at least 2 characters." },
				new[] { "Abcdefghijklm", "That is too long." },
				new[] { "Ab-c", "Only letters and digits, please." },
				new[] { "Mybadword", "That word cannot be used." },
			};
			foreach (string[] name in names)
			{
				Type(popup, "NicknameField", name[0]);
				Click(popup, "BtnSubmit");
				Assert.Equal(name[1], SystemMessage);
			}
			Assert.Equal(0, Network.WaitingCount);

			// The name the server gave (#...) is changed for free.
			Type(popup, "NicknameField", "Aria2");
			Click(popup, "BtnSubmit");
			WaitReplies();
			Assert.Equal("Aria2", Server.Player.Nickname);
			Assert.Equal("Aria2", IContents.Account.NickName);

			// Another change costs crystals: without them the crystal shop's offer comes instead.
			Catch(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL);
			Type(popup, "NicknameField", "Bell");
			Click(popup, "BtnSubmit");
			Assert.Contains(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL, Events);
			Assert.Equal("Aria2", Server.Player.Nickname);
		}

		[Fact]
		public void TheIntroductionIsCheckedThenSent()
		{
			GameObject profile = OpenProfile();
			GameObject popup = OpenPopup(profile, "BtnIntroduce", "SubLoaderChangeIntroduce");
			Type(popup, "IntroduceField", "This line is far longer than twenty");
			Click(popup, "BtnConfirm");
			Assert.Equal("That is too long.", SystemMessage);
			Type(popup, "IntroduceField", "no badword here");
			Click(popup, "BtnConfirm");
			Assert.Equal("That word cannot be used.", SystemMessage);
			Assert.True(Shown(popup));

			Type(popup, "IntroduceField", "Hello there");
			Click(popup, "BtnConfirm");
			WaitReplies();
			Assert.Equal("Hello there", Server.Player.Introduction);
			Assert.False(Shown(popup));
		}

		[Fact]
		public void ACouponIsSentAndItsRewardComesByMail()
		{
			Server.Player.Coupons["SPRING24"] = 1000005;
			GameObject profile = OpenProfile();
			Click(profile, "BtnSetting");
			GameObject popup = OpenPopup(profile, "BtnCoupon", "SubLoaderCoupon");

			// Closed and opened again, the popup is the one made first.
			Click(popup, "BtnClose");
			Assert.False(Shown(popup));
			OpenPopup(profile, "BtnCoupon", "SubLoaderCoupon");
			Assert.Single(Object.FindObjectsOfType<IronPopupCoupon>());
			Assert.Equal("Type the coupon's code.\nIts reward comes by mail.\nA coupon works once.", Text(popup, "Contents"));
			Type(popup, "NumberField", "SPRING-24");
			Click(popup, "BtnSubmit");
			Assert.Equal("Only letters and digits, please.", SystemMessage);

			Type(popup, "NumberField", "SPRING24");
			Click(popup, "BtnSubmit");
			WaitReplies();
			Assert.Contains("SPRING24", Server.Player.UsedCoupons);
			Assert.Equal("The coupon's reward is in your mailbox.", SystemMessage);
			Assert.Equal(1, IContents.MyPost.List.Count);
			Assert.False(Shown(popup));
		}

		[Fact]
		public void APickedLanguageIsKeptAndTheGameStartsAgain()
		{
			GameObject profile = OpenProfile();
			Click(profile, "BtnLanguage");
			Assert.False(Child(profile, "BtnChangedLanguageOK").activeSelf);
			Click(profile, "Btnkor");
			Assert.Equal("BtnS4", Child(profile, "Btnkor").GetComponent<UISprite>().spriteName);
			GameObject popup = OpenPopup(profile, "BtnChangedLanguageOK", "SubLoaderChangedLanguage");
			Click(popup, "BtnRestart");
			Engine.Run(1);
			Assert.Equal("kor", PlayerPrefs.GetString("Language"));
			Assert.Equal("Start", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		}

		[Fact]
		public void TheReviewPromptOpensOnce()
		{
			EnterLobby();
			IronReview.OpenReviewForEvent();
			Engine.Run(2);
			GameObject review = Root("SubLoaderReview");
			Assert.True(Shown(review));
			Click(review, "BtnReview");
			WaitReplies();
			Assert.True(Server.Player.ReviewRewarded);
			Assert.False(Shown(review));
			IronReview.OpenReviewForEvent();
			Engine.Run(2);
			Assert.False(Shown(review));
		}
}
}
