/*
 * One counter popup serves two purchases: buying a quantity of an experience potion, and
 * exchanging goddess soul stones for the currently shown heroine's stones. The active mode is not
 * stored in a field; each shared handler checks which Information panel is visible, and each Init
 * method shows exactly one of them. The slider, the minimum and maximum buttons and OnChangedValue
 * all funnel into OnChangedTrueValue. It clamps the requested number, updates the labels and sets
 * the slider back to the clamped ratio. The confirm buttons close the layer and send a packet with
 * the stored counts.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronPopupCounter : IronVisibleBase
	{
		const string Title							= "Title";
		const string Frame_ForExpPotion				= "Frame_ForExpPotion";
		const string Icon_ForExpPotion				= "Icon_ForExpPotion";
		const string Name_ForExpPotion				= "Name_ForExpPotion";
		const string Label_OneValue_ForExpPotion	= "Label_OneValue_ForExpPotion";
		const string Label_TotalQuantity_ForExpPotion = "Label_TotalQuantity_ForExpPotion";
		const string Label_TotalValue_ForExpPotion	= "Label_TotalValue_ForExpPotion";
		const string DescText_ForExpPotion			= "DescText_ForExpPotion";
		
		const string Desc_ForSoulStone				= "Desc_ForSoulStone";
		const string GoddessSoulStoneCount			= "GoddessSoulStoneCount";
		const string HeroineSoulStoneImage			= "HeroineSoulStoneImage";
		const string HeroineSoulStoneCount			= "HeroineSoulStoneCount";
		const string ExchangeCount_ForSoulStone		= "ExchangeCount_ForSoulStone";
		const string DescText_ForSoulStone			= "DescText_ForSoulStone";

		const string ProgressBar					= "ProgressBar";
		const string Information_ForExpPotion		= "Information_ForExpPotion";
		const string Information_ForSoulStone		= "Information_ForSoulStone";
		const string BuyCheckPage_ForExpPotion		= "BuyCheckPage_ForExpPotion";
		const string BuyCheckPage_ForSoulStone		= "BuyCheckPage_ForSoulStone";

		/// <summary>
		/// Chosen potion quantity, kept by OnChangedTrueValue between 1 and m_iMaxNumber.
		/// </summary>
		int m_iItemCount;
		/// <summary>
		/// Item index of the potion being bought, read from IContents.BuyExpPotionIndex.
		/// </summary>
		int m_iNumber;
		/// <summary>
		/// Upper bound of the potion quantity, taken from the item's MaxStackCount.
		/// </summary>
		int m_iMaxNumber;
		/// <summary>
		/// Goddess soul stones owned; also the upper bound of the exchange count.
		/// </summary>
		int m_iGoddessSoulStoneCount;
		/// <summary>
		/// Heroine stone count shown as the starting amount; set to 0 on every soul stone update.
		/// </summary>
		int m_iCurrentHeroineSoulStoneCount;
		/// <summary>
		/// Number of goddess stones to exchange, kept by OnChangedTrueValue between 0 and
		/// m_iGoddessSoulStoneCount.
		/// </summary>
		int m_iExchangeCount;

		// 포션 버튼의 이미지를 구성하는 텍스쳐
		public UITexture PotionIcon;

		#region 상속
		public IronPopupCounter() : base(HandlerType.LobbyScene_BuyCounter){}

		protected override void Awake()
		{
			base.Awake();
			AddName(Title                          );
			AddName(Frame_ForExpPotion             );
			AddName(Icon_ForExpPotion              );
			AddName(Name_ForExpPotion              );
			AddName(Label_OneValue_ForExpPotion    );
			AddName(Label_TotalQuantity_ForExpPotion);
			AddName(Label_TotalValue_ForExpPotion  );
			AddName(DescText_ForExpPotion          );
			
			AddName(Desc_ForSoulStone              );
			AddName(GoddessSoulStoneCount          );
			AddName(HeroineSoulStoneImage          );
			AddName(HeroineSoulStoneCount          );
			AddName(ExchangeCount_ForSoulStone     );
			AddName(DescText_ForSoulStone          );

			AddName(ProgressBar);
			AddName(Information_ForExpPotion);
			AddName(Information_ForSoulStone);
			AddName(BuyCheckPage_ForExpPotion);
			AddName(BuyCheckPage_ForSoulStone);
			BuildName();

			// Hidden at wake, so the popup appears only when a SHOW event arrives.
			Hide();
		}
		protected override void Start()
		{
			CatchEvent();
		}
        private void CatchEvent()
        {
            Collector.Current.AddCatchEvent( IronEvent.SHOW_BUYCOUNTER_FOREXPPOTION, this.gameObject.GetComponent<IronInterpreter>() );
            Collector.Current.AddCatchEvent( IronEvent.SHOW_BUYCOUNTER_FORSOULSTONE, this.gameObject.GetComponent<IronInterpreter>() );
        }
		#endregion
		#region 변형
		public void CloseButtonClick()
		{
			IronLayer.DeleteLayer(this);
		}

		public void OnClickConfirmButton_ForExpPotion()
		{
			IronLayer.DeleteLayer(this);
			// The packet takes the item index and the chosen quantity, sent after the layer is
			// removed.
			PacBuyExpPotion.SendPacket(m_iNumber, m_iItemCount);
		}

		public void OnClickConfirmButton_ForSoulStone()
		{
			IronLayer.DeleteLayer(this);
			// Nothing is sent for a zero exchange or when no heroine is currently shown, although
			// the popup is already closed.
			if( 0 < m_iExchangeCount )
			{
				QuaroRo.Heroine heroine = IContents.MyHero.GetCurrentVisualHeroine();
				if(heroine != null)
				{
					PacHeroPleceChange.Send(heroine.m_ownResHero.HPID, m_iExchangeCount);
				}
			}
		}
		#endregion
		#region 창 응용 영역
		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		private void InitWindow_ForExpPotion()
		{
			IronLayer.InsertLayer(this);
			Show();
			Show(Information_ForExpPotion);
			Hide(Information_ForSoulStone);
			// Both confirmation pages start hidden in either mode.
			Hide(BuyCheckPage_ForExpPotion);
			Hide(BuyCheckPage_ForSoulStone);
			
			m_iNumber = ToolSingleton<IContents>.ByInstance.BuyExpPotionIndex;
			ResItem temp = ResourceManager.instance.GetResItem(m_iNumber);
			if(null != temp)
			{
				// The stack limit becomes the largest quantity the slider can reach.
				m_iMaxNumber = temp.MaxStackCount;
				ChangedLabelText(Title, Localization.Get("6002"));
                
                // 포션 아이콘 경로변경
                SetPotionIcon(temp.IconPath, temp.IconName);
                
                ChangedSpriteImage(Frame_ForExpPotion, GetRankFrameName((byte)temp.Grade));
				ChangedLocalizationLabel(Name_ForExpPotion, new object[]{ ResourceManager.instance.GetResItem(m_iNumber).SkillEffect.ToString() });
				ChangedLabelText(Label_OneValue_ForExpPotion, ResourceManager.instance.GetResItem(m_iNumber).MainStat.ToString() );
				// Starts the quantity at one, which also fills the total labels and positions the
				// slider.
				OnChangedTrueValue(1);
			}
		}

        // 포션 이미지 셋팅
        private void SetPotionIcon(string path, string name)
        {
            // Skipped when no texture is assigned to PotionIcon.
            if( PotionIcon != null)
            {
                PotionIcon.mainTexture = MonoSingletonWithCreate<TextureManager>.Instance.GetItemTexture(path, name);
            }
        }

		private void InitWindow_ForSoulStone()
		{
			IronLayer.InsertLayer(this);
			Show();
			Show(Information_ForSoulStone);
			Hide(Information_ForExpPotion);
			Hide(BuyCheckPage_ForExpPotion);
			Hide(BuyCheckPage_ForSoulStone);
			UpdateSoulStone();
		}

		private void UpdateSoulStone()
		{
			QuaroRo.Heroine heroine = IContents.MyHero.GetCurrentVisualHeroine();
			if(heroine != null)
			{
				ChangedLabelText(Title, Localization.Get("6102"));
				// The inventory stack with item id 1010021 supplies the goddess count; if there is
				// no such stack, the count is zero.
				QuaroRo.InventoryItem invenGodessSoul = IContents.MyInven.FindItem(1010021);
				if( invenGodessSoul != null )
				{
					m_iGoddessSoulStoneCount = invenGodessSoul.ItemCount;
				}
				else
				{
					m_iGoddessSoulStoneCount = 0;
				}

				m_iCurrentHeroineSoulStoneCount = 0;
				m_iExchangeCount = 0;
				ChangedLocalizationLabel(Desc_ForSoulStone, new object[]{ heroine.Name });
				ChangedLabelText(GoddessSoulStoneCount, m_iGoddessSoulStoneCount.ToString());
				ChangedLabelText(HeroineSoulStoneCount, m_iCurrentHeroineSoulStoneCount.ToString());
				ChangedSpriteImage(HeroineSoulStoneImage, string.Format("Y{0}",heroine.TableNumber));
				// Resets the exchange to zero, so the goddess label shows the full owned count and
				// the slider sits at 0.
				OnChangedTrueValue(0);
			}
		}

		public void OnClickMaximumButton()
		{
			// Maximum uses the mode's upper bound: the stack limit for potions, or all owned
			// goddess stones for the exchange.
			if( IsShow( Information_ForExpPotion ) )
			{
				OnChangedTrueValue(m_iMaxNumber);
			}
			else if( IsShow( Information_ForSoulStone ) )
			{
				OnChangedTrueValue(m_iGoddessSoulStoneCount);
			}
		}

		public void OnClickMinimumButton()
		{
			if( IsShow( Information_ForExpPotion ) )
			{
				// Potion minimum is one and exchange minimum is zero, matching the clamp ranges in
				// OnChangedTrueValue.
				OnChangedTrueValue(1);
			}
			else if( IsShow( Information_ForSoulStone ) )
			{
				OnChangedTrueValue(0);
			}
		}

		public void OnChangedValue()
		{
			if( IsShow( Information_ForExpPotion ) )
			{
				// A non-positive item index leaves the potion counter unchanged.
				if( m_iNumber <= 0 )
				{
					return ;
				}

				// Slider ratio times the maximum, truncated: with a maximum of 99 and the slider
				// at 0.5, 49.5 becomes 49. The clamp then raises a result of 0 to 1.
				int value = (int)((FindObject(ProgressBar).GetComponent<UISlider>().value) * m_iMaxNumber);
				OnChangedTrueValue(value);
			}
			else if( IsShow( Information_ForSoulStone ) )
			{
				// With no goddess stones there is nothing to exchange, so slider movement is
				// ignored.
				if( m_iGoddessSoulStoneCount <= 0 )
				{
					return ;
				}

				int value = (int)((FindObject(ProgressBar).GetComponent<UISlider>().value) * m_iGoddessSoulStoneCount);
				OnChangedTrueValue(value);
			}
		}

		public void OnChangedTrueValue(int p_trueItemCount)
		{
			if( IsShow( Information_ForExpPotion ) )
			{
				m_iItemCount = p_trueItemCount;
				// The clamp keeps the quantity between 1 and the stack limit, so a request of 0
				// becomes 1.
				m_iItemCount = Mathf.Clamp( m_iItemCount , 1, m_iMaxNumber );
				ChangedLabelText( Label_TotalQuantity_ForExpPotion, m_iItemCount.ToString() );
				// Total value is quantity times the item's MainStat, so 5 potions with MainStat
				// 200 show 1000.
				ChangedLabelText( Label_TotalValue_ForExpPotion, (m_iItemCount * ResourceManager.instance.GetResItem(m_iNumber).MainStat).ToString() );
				{
					// The slider is set back to the clamped ratio and snaps to a whole quantity:
					// 49 of 99 gives about 0.495.
					float newSliderValue = (float)m_iItemCount / (float)m_iMaxNumber;
					ChangedProgressBar( ProgressBar, newSliderValue );
				}
			}
			else if( IsShow( Information_ForSoulStone ) )
			{
				m_iExchangeCount = p_trueItemCount;
				m_iExchangeCount = Mathf.Clamp( m_iExchangeCount , 0, m_iGoddessSoulStoneCount );
				ChangedLocalizationLabel(ExchangeCount_ForSoulStone, new object[]{ m_iExchangeCount.ToString() });
				// The goddess label shows what remains after the exchange and the heroine label
				// what is gained: 10 owned and 3 exchanged show 7 and 3.
				ChangedLabelText(GoddessSoulStoneCount, (m_iGoddessSoulStoneCount - m_iExchangeCount).ToString());
				ChangedLabelText(HeroineSoulStoneCount, (m_iCurrentHeroineSoulStoneCount + m_iExchangeCount).ToString());
				{
					// With no goddess stones the ratio is set to 0 rather than dividing by zero.
					float newSliderValue = 0 < m_iGoddessSoulStoneCount ? (float)m_iExchangeCount / (float)m_iGoddessSoulStoneCount : 0f;
					ChangedProgressBar( ProgressBar, newSliderValue );
				}
			}
		}

		public void OnClickCloseBuyCheckPageButton_ForExpPotion()
		{
			Hide(BuyCheckPage_ForExpPotion);
		}

		public void OnClickOpenBuyCheckPageButton_ForExpPotion()
		{
			Show(BuyCheckPage_ForExpPotion);
			// The message receives the potion's SkillEffect and the chosen quantity as its two
			// arguments.
			ChangedLocalizationLabel( DescText_ForExpPotion, new object[]{
				                     ResourceManager.instance.GetResItem(m_iNumber).SkillEffect.ToString(),
				                     m_iItemCount.ToString()} );
		}

		public void OnClickCloseBuyCheckPageButton_ForSoulStone()
		{
			Hide(BuyCheckPage_ForSoulStone);
		}

		public void OnClickOpenBuyCheckPageButton_ForSoulStone()
		{
			// The check page opens only for a positive exchange count; the heroine's name is
			// placed between two copies of that count.
			if( 0 < m_iExchangeCount )
			{
				Show(BuyCheckPage_ForSoulStone);
				ChangedLocalizationLabel(DescText_ForSoulStone,
					                     new object[]{ m_iExchangeCount.ToString(),
			                                           IContents.MyHero.GetCurrentVisualHeroine().Name,
				                                       m_iExchangeCount.ToString() });
			}
		}
		
		public override void OnRemoveLayer()
		{
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_BUYCOUNTER_FOREXPPOTION:
				InitWindow_ForExpPotion();
				break;
			case IronEvent.SHOW_BUYCOUNTER_FORSOULSTONE:
				InitWindow_ForSoulStone();
				break;
			}
		}
		#endregion
	}
}
