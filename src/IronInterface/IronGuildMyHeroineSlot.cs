/*
 * Heroine slot in the mercenary window. OrderNumber picks which of the player's heroines it
 * displays, and a click requests that heroine as guild mercenary only while none is registered.
 */
using UnityEngine;
using IronUI;

namespace IronInterface
{
    public class IronGuildMyHeroineSlot : IronHeroineSlot
    {
        public int OrderNumber = 0;

        public IronGuildMyHeroineSlot()
        {
        }

        public void OnClickSlot()
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
            if(IContents.GuildInfor.MyMercenary == null)
            {
                IContents.GuildInfor.SetMyMercenary(OrderNumber);
            }
        }

        /// <summary>
        /// p_data is never read: the heroine always comes from OrderNumber, so passing null still
        /// refreshes the slot. A missing or inactive heroine hides the slot. Otherwise the slot is
        /// refilled, and the flag passed to SetGuildMercenary is true once any mercenary is
        /// registered.
        /// </summary>
        public override void OnDataFlow(UIData p_data)
        {
            QuaroRo.Heroine a_heroine = IContents.MyHero.GetVisualHeroine(OrderNumber);                
            if(a_heroine == null || a_heroine.IsActive == false)
            {
                Hide();
            }
            else
            {
                Reset();
                SetGridStars(a_heroine);
                SetHpInfor(a_heroine);
                SetTeamInfor(a_heroine);
                SetNumberInfor(a_heroine);
                SetForgeInfor(a_heroine);
                Show();

                if(IContents.GuildInfor.MyMercenary == null)
                {
                    SetGuildMercenary(a_heroine, false);
                }
                else
                {
                    SetGuildMercenary(a_heroine, true);
                }
            }            
        }        
    }
}
