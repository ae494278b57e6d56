using IronInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The small behaviours of the UI. Nothing in the code adds them: each is a component of the
	/// object a scene or a view would put it on.
	/// </summary>
	public class SmallBehaviourTests : WorldTest
	{
		static GameObject Make(string p_name, params System.Type[] p_components)
		{
			return new GameObject(p_name, p_components);
		}

		/// <summary>
		/// Adds a child holding one component. The false keeps the child's local position instead
		/// of its world one.
		/// </summary>
		static T Child<T>(GameObject p_parent, string p_name) where T : Component
		{
			GameObject child = new GameObject(p_name, typeof(T));
			child.transform.SetParent(p_parent.transform, false);
			return child.GetComponent<T>();
		}

		[Fact]
		public void TheStartCharactersShowInTurnWhileTheGaugeFillsThenTheChoiceOpens()
		{
			GameObject[] characters = { Make("Gladiator"), Make("Berserker"), Make("Samurai") };
			SelectStartCharacter select = Make("SelectStartCharacter", typeof(SelectStartCharacter)).GetComponent<SelectStartCharacter>();
			select.m_arrSelectCharacter = characters;
			UIProgressBar gauge = Make("Gauge", typeof(UIProgressBar)).GetComponent<UIProgressBar>();
			bool opened = false;
			// The Catcher flags when the character choice is asked to open.
			Collector.Current.AddCatchEvent(IronEvent.SHOW_CHARACTER_SELECTED_WINDOW, Make("Catcher", typeof(Catcher)).GetComponent<Catcher>().On(() => opened = true));

			select.Init(gauge);
			// After 50 frames the second character shows and the gauge is part way.
			Engine.Run(50);
			Assert.True(characters[1].activeSelf);
			Assert.InRange(gauge.value, 0.2f, 0.5f);
			// By frame 210 the gauge is full, the turn has come back to the first character and
			// the choice has opened.
			Engine.Run(160);
			Assert.True(characters[0].activeSelf);
			Assert.False(characters[2].activeSelf);
			Assert.Equal(1f, gauge.value);
			Assert.True(opened);

			// Picking by index shows only that character.
			select.SetSelectCharacterByIdx(2);
			Assert.True(characters[2].activeSelf);
			Assert.False(characters[0].activeSelf);
		}

		/// <summary>
		/// Runs its action on every event it is given, whatever the event.
		/// </summary>
		class Catcher : IronInterpreter
		{
			System.Action m_pAction;

			public Catcher On(System.Action p_action)
			{
				m_pAction = p_action;
				return this;
			}

			public override void OnEventProcess(IronUIEvent p_event)
			{
				m_pAction();
			}
		}

		[Fact]
		public void ATutorialStepShowsItsObjectsItsGuideAndItsTooltipAndStopsTime()
		{
			GameObject guide = Make("Guide");
			// The guide's parts are static and shared by every step, so they are set before any
			// step is made.
			TutorialStep.Label_Guide = Child<UILabel>(guide, "Label_Guide");
			TutorialStep.LbNPCName = Child<UILabel>(guide, "LbNPCName");
			TutorialStep.SpLeftIcon = Child<UISprite>(guide, "SpLeftIcon");
			TutorialStep.SpRightIcon = Child<UISprite>(guide, "SpRightIcon");
			TutorialStep.BtMove = Make("BtMove");
			TutorialStep.GuideConfirm = Make("GuideConfirm");
			TutorialStep.Tooltip_Text = Child<UILabel>(guide, "Tooltip_Text");
			TutorialStep.Tooltip_Background = Child<UISprite>(guide, "Tooltip_Background");
			// The tooltip's background is the text's size plus 40 each way: 100+40=140 wide and
			// 30+40=70 high.
			TutorialStep.Tooltip_Text.width = 100;
			TutorialStep.Tooltip_Text.height = 30;
			// The icon is hidden first so the step is seen turning it on.
			TutorialStep.SpLeftIcon.gameObject.SetActive(false);

			TutorialStep step = new TutorialStep(27);
			GameObject arrow = Make("Arrow");
			arrow.SetActive(false);
			step.ActiveGameObject.Add(arrow);
			step.MakeNpcMessage(1, true, "189", true, "The forge", "3");
			step.MakeNpcMessage(1, false, "4010");
			step.LocalizeText_Tooltip = "6024";
			step.NeedStopTime = true;

			// The first Active shows the first message, and each later call moves to the next.
			step.Active();
			Assert.True(arrow.activeSelf);
			Assert.Equal("The forge opens at level 3.", TutorialStep.Label_Guide.text);
			Assert.True(TutorialStep.SpLeftIcon.gameObject.activeSelf);
			Assert.False(TutorialStep.SpRightIcon.gameObject.activeSelf);
			Assert.True(TutorialStep.BtMove.activeSelf);
			Assert.False(TutorialStep.GuideConfirm.activeSelf);
			Assert.Equal("Go there now?", TutorialStep.Tooltip_Text.text);
			Assert.Equal(140, TutorialStep.Tooltip_Background.width);
			Assert.Equal(70, TutorialStep.Tooltip_Background.height);
			// NeedStopTime stops time while the step is active, and DeActive sets it back to 1.
			Assert.Equal(0f, Time.timeScale);

			step.Active();
			Assert.Equal("Coming soon.", TutorialStep.Label_Guide.text);
			Assert.True(TutorialStep.SpRightIcon.gameObject.activeSelf);
			Assert.True(TutorialStep.GuideConfirm.activeSelf);

			step.DeActive();
			Assert.False(arrow.activeSelf);
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void PooledEventMessagesCarryTheirParametersAndGoBackWhenTheUnitIsDoneWithThem()
		{
			EventMessageEx message = EventMessageManager.CreateMessage("Hit", 30, "fire");
			Assert.Equal("Hit", message.Msg);
			Assert.Equal(30, message.GetInParam<int>(0));
			string element = null;
			Assert.True(message.GetInParam(1, ref element));
			Assert.Equal("fire", element);
			Assert.False(message.IsInParam(2));

			CharUnit unit = Make("Unit", typeof(CharUnit)).GetComponent<CharUnit>();
			unit.OnEvent(message);
			// The unit that handles the message hides it and clears its parameters, which sends it
			// back to the pool.
			Assert.False(message.gameObject.activeSelf);
			Assert.Null(message.InParams);
			// The next message reuses the pooled object instead of making another.
			Assert.Same(message, EventMessageManager.CreateMessage("Heal"));
		}

		[Fact]
		public void TheLobbysSmallBehavioursDoTheirPart()
		{
			// A click area: a sprite without a collider gets one.
			GameObject click = Make("Click", typeof(UISprite), typeof(ClickEventMessage));
			GameObject press = Make("Press", typeof(UISprite), typeof(PressEventMessage));

			// A label's box: the sprite is the label's width and 100 more, its left edge kept.
			GameObject box = Make("Box", typeof(UISprite));
			Child<UILabel>(box, "Label").width = 80;
			box.AddComponent<FixedSpriteSizeAccordingStringLength>();
			// The sprite is 80 + 100 = 180 wide.
			Assert.Equal(180, box.GetComponent<UISprite>().width);
			Assert.Equal(-550f, box.transform.localPosition.x);

			// A field still showing its hint is emptied when touched.
			GameObject field = Make("Field");
			Child<UILabel>(field, "Hint").text = "A new nickname costs crystals.";
			field.AddComponent<UIInput>();
			field.AddComponent<InputClickClear>().ClearLocIndex = 4051;
			// Touching a field that still shows its hint empties the label.
			UICamera.Notify(field, "OnClick", null);
			Assert.Equal(string.Empty, field.GetComponentInChildren<UILabel>().text);

			// The money's shine plays and stops; the delayed objects come after their time.
			GameObject money = Make("Money");
			UISpriteAnimation shine = Child<UISpriteAnimation>(money, "Shine");
			IronLobby_MoneyAnimation animation = money.AddComponent<IronLobby_MoneyAnimation>();
			GameObject delayed = Make("Delayed");
			IronTutorialDelay delay = Make("Delay", typeof(BoxCollider)).AddComponent<IronTutorialDelay>();
			delay.DelayObject = new[] { delayed };
			GameObject reset = Make("Reset", typeof(TweenScale));
			// The object is kept inactive so that enabling it below triggers the reset.
			reset.SetActive(false);
			reset.AddComponent<ItonTutorialResetTween>();
			SkeletonAnimationOn(out Spine.Unity.SkeletonAnimation skeleton, out SpineController spine);
			GameObject fit = Make("Fit");
			fit.AddComponent<FitWidth>();
			// One frame lets each component's start run before anything is checked.
			Engine.Run(1);
			Assert.NotNull(click.GetComponent<BoxCollider>());
			Assert.NotNull(press.GetComponent<BoxCollider>());
			Assert.Equal(Vector3.one, fit.transform.localScale);
			animation.PlayAnimation();
			Assert.True(shine.isPlaying);
			animation.StopAnimation();
			Assert.False(shine.isPlaying);
			// The delayed object stays hidden until the delay has passed, and the delay's collider
			// is then turned off.
			Assert.False(delayed.activeSelf);
			Engine.Run(30);
			Assert.True(delayed.activeSelf);
			Assert.False(delay.GetComponent<BoxCollider>().enabled);

			reset.GetComponent<TweenScale>().tweenFactor = 1f;
			reset.SetActive(true);
			Assert.Equal(0f, reset.GetComponent<TweenScale>().tweenFactor);

			// The Spine heroine: a touch on a part plays its animation, idle queued under it.
			spine.OnTouchSpine(Make("Head"));
			// The touched part plays on track 1, over the idle on track 0.
			Assert.Equal("head", skeleton.state.GetTrack(1)[0].AnimationName);
			Assert.Equal("idle", skeleton.state.GetTrack(0)[0].AnimationName);
			// After 210 frames track 1 has moved on to the next animation.
			Engine.Run(210);
			Assert.Equal("event", skeleton.state.GetTrack(1)[0].AnimationName);

			// The publisher's pages.
			VelrovoUtil publisher = Make("Publisher").AddComponent<VelrovoUtil>();
			publisher.OnClickVelrovoFacebook();
			Assert.Equal("https://www.facebook.com/examplepublisher", Engine.LastOpenedURL);
		}

		static void SkeletonAnimationOn(out Spine.Unity.SkeletonAnimation p_skeleton, out SpineController p_spine)
		{
			GameObject heroine = Make("Heroine", typeof(Spine.Unity.SkeletonAnimation));
			p_skeleton = heroine.GetComponent<Spine.Unity.SkeletonAnimation>();
			p_spine = heroine.AddComponent<SpineController>();
			// The controller is given the skeleton directly.
			p_spine.sa = p_skeleton;
		}
	}
}
