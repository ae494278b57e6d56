using System.Collections;
using IronInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The rules the windows rest on: the layer stack, event routing, names, tweens.</summary>
	public class UiFrameworkTests : WorldTest
	{
		/// <summary>A window as its scene holds it: a panel with its named labels.</summary>
		static T Window<T>(string p_name, int p_index, params string[] p_labels) where T : IronObject
		{
			GameObject root = new GameObject(p_name);
			// The root stays inactive while it is built, so the window's Awake runs only at
			// SetActive(true), after its labels and index are in place.
			root.SetActive(false);
			root.AddComponent<UIPanel>();
			foreach (string label in p_labels)
				new GameObject(label, typeof(UILabel)).transform.SetParent(root.transform, false);
			T window = root.AddComponent<T>();
			window.HandlerIndex = p_index;
			root.SetActive(true);
			return window;
		}

		/// <summary>A part that keeps what it is handed.</summary>
		class Part : IronInterpreter
		{
			public UIData Data;

			public override void OnDataFlow(UIData p_data)
			{
				Data = p_data;
			}
		}

		class Board : IronObject
		{
			public Board() : base(HandlerType.Default_Type) { }

			protected override void Awake()
			{
				base.Awake();
				AddName("Title");
				AddGroupName("Slot");
				BuildName();
			}

			public int SlotCount { get { return GetGroupCount("Slot"); } }

			public IronInterpreter Slot(int p_order) { return GetGroupOrderObject("Slot", p_order); }

			public void Fill(UIData p_data)
			{
				ChangedLabelText("Title", "Ready");
				UpdateUIData("Slot", p_data);
			}
		}

		[Fact]
		public void LayersStackAndEscapeClosesTheTopOneBeforeTheGameQuits()
		{
			IronPopupShopBuyItem buy = Window<IronPopupShopBuyItem>("PopupShopBuyItem", 0, "PriceValue", "CurrentMyCount", "ItemDesc01", "ItemDesc02");
			IronPopupShopReset reset = Window<IronPopupShopReset>("PopupShopReset", 0, "PriceValue");
			new GameObject("SelectManager").AddComponent<csSelectManager>();
			ArrayList stack = null;
			LayerFeedback.FeedbackDelegate listener = p_layers => stack = p_layers;
			Collector.Current.LayerMgr.FeedbackUpdate += listener;
			try
			{
				Engine.Step();
				Collector.Current.OnEventFlow(HandlerType.Popup_Shop_BuyItem, 0, new IronUIEvent(IronEvent.SHOW_POPUP_SHOP_BUYITEM));
				Collector.Current.OnEventFlow(HandlerType.Popup_Shop_Reset, 0, new IronUIEvent(IronEvent.SHOW_POPUP_SHOP_RESET));
				// The stack lists the bottom layer first and the top one last.
				Assert.Equal(new object[] { buy, reset }, stack.ToArray());
				Assert.True(reset.IsShow());

				// Escape closes only the top layer, and the game keeps running while any layer is
				// open.
				Input.PressKey(KeyCode.Escape);
				Engine.Step();
				Assert.False(reset.IsShow());
				Assert.Same(buy, IronLayer.GetLastLayer());
				Assert.False(Engine.HasQuit);

				// Once the last layer is gone the stack is empty, and only then does Escape quit
				// the game.
				IronLayer.DeleteTopLayer();
				Assert.False(buy.IsShow());
				Assert.Empty(stack);
				Input.PressKey(KeyCode.Escape);
				Engine.Step();
				Assert.True(Engine.HasQuit);
			}
			finally
			{
				// Removed in finally, so the listener never outlives this test, even when an
				// assert fails.
				Collector.Current.LayerMgr.FeedbackUpdate -= listener;
			}
		}

		[Fact]
		public void EventsReachTheHandlerOfTheirTypeAndIndexAndThoseThatCatchThemWhileTheyLive()
		{
			IronPopupShopReset first = Window<IronPopupShopReset>("PopupShopReset", 0, "PriceValue");
			// Two windows of one type, told apart only by their index.
			IronPopupShopReset second = Window<IronPopupShopReset>("PopupShopReset", 1, "PriceValue");

			Collector.Current.OnEventFlow(HandlerType.Popup_Shop_Reset, 1, new IronUIEvent(IronEvent.SHOW_POPUP_SHOP_RESET));
			Assert.Same(second, IronLayer.GetLastLayer());
			Assert.Equal(1, IronLayer.Count);

			// A window is an IronInterpreter: it catches an event shot to whoever catches it.
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_SHOP_RESET, first.GetComponent<IronInterpreter>());
			// A shot event goes to the catchers, not to a type and index, so it shows the first
			// window.
			IronUIEvent.ShotEvent(IronEvent.SHOW_POPUP_SHOP_RESET);
			Assert.Same(first, IronLayer.GetLastLayer());
			IronLayer.AllClearLayer();

			// Once the first window is destroyed, neither the shot event nor routing to index 0
			// opens anything.
			Object.Destroy(first.gameObject);
			Engine.Step();
			IronUIEvent.ShotEvent(IronEvent.SHOW_POPUP_SHOP_RESET);
			Collector.Current.OnEventFlow(HandlerType.Popup_Shop_Reset, 0, new IronUIEvent(IronEvent.SHOW_POPUP_SHOP_RESET));
			Assert.Equal(0, IronLayer.Count);
		}

		[Fact]
		public void NamesAreFoundAtAnyDepthAndGroupsInTheirOrder()
		{
			GameObject root = new GameObject("Board");
			root.SetActive(false);
			GameObject inner = new GameObject("Inner");
			// Title sits two levels down, under Frame and Inner, so the lookup has to search at
			// any depth.
			inner.transform.SetParent(new GameObject("Frame").transform, false);
			inner.transform.parent.SetParent(root.transform, false);
			new GameObject("Title", typeof(UILabel)).transform.SetParent(inner.transform, false);
			GameObject grid = new GameObject("Grid");
			grid.transform.SetParent(root.transform, false);
			// The group "Slot" takes three of these four; SlotBackground is left out and gets no
			// data.
			foreach (string slot in new[] { "Slot", "Slot1", "SlotBackground", "Slot (2)" })
				new GameObject(slot, typeof(Part)).transform.SetParent(grid.transform, false);
			Board board = root.AddComponent<Board>();
			root.SetActive(true);

			UIData data = new UIData();
			board.Fill(data);
			Assert.Equal("Ready", inner.GetComponentInChildren<UILabel>().text);
			Assert.Equal(3, board.SlotCount);
			Assert.Equal("Slot (2)", board.Slot(2).name);
			Assert.Same(data, ((Part)board.Slot(1)).Data);
			Assert.Null(grid.transform.Find("SlotBackground").GetComponent<Part>().Data);
		}

		[Fact]
		public void ATweenRunsToItsEndAndCallsBack()
		{
			GameObject root = new GameObject("ItemDescToolTip");
			root.SetActive(false);
			new GameObject("WeaponEffectDesc", typeof(UILabel)).transform.SetParent(root.transform, false);
			UIPanel panel = root.AddComponent<UIPanel>();
			TweenAlpha fade = root.AddComponent<TweenAlpha>();
			fade.to = 0f;
			fade.duration = 0.5f;
			IronItemDescToolTip tip = root.AddComponent<IronItemDescToolTip>();
			root.SetActive(true);
			Engine.Step();
			// The tip starts hidden, even with its root active.
			Assert.False(tip.IsShow());

			tip.SetText("Pierces armour", 1f);
			Engine.Run(31);
			Assert.True(tip.IsShow());
			Assert.Equal("Pierces armour", root.GetComponentInChildren<UILabel>().text);
			Engine.Run(8);
			Assert.InRange(panel.alpha, 0.1f, 0.9f);
			// When the fade ends, the tween disables itself and the tip counts as hidden.
			Engine.Run(8);
			Assert.False(tip.IsShow());
			Assert.False(fade.enabled);
		}
	}
}
