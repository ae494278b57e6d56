/*
 * Fills four fixed reward slots, ExItem0 to ExItem3, from either a list or a forge room.
 * SetItemList takes the first four entries and passes null to unfilled slots. OnDataFlow shows a
 * given room's actual rewards 0 to 3. Given null, it shows sample rewards for the selected forge
 * number from the doll or alchemy room chosen by slot type.
 */
using UnityEngine;
using System.Collections.Generic;

namespace IronInterface
{
    public class IronForgeRewardList : IronInterpreter
    {
        const string ExItem0 = "ExItem0";
        const string ExItem1 = "ExItem1";
        const string ExItem2 = "ExItem2";
        const string ExItem3 = "ExItem3";

        List<QuaroRo.TableItem> m_pItemList = new List<QuaroRo.TableItem>();

        void Awake()
        {
            AddName(ExItem0);
            AddName(ExItem1);
            AddName(ExItem2);
            AddName(ExItem3);
            BuildName();
        }

        /// <summary>
        /// p_list must not be null, since its Count is read directly. For example, two entries fill
        /// ExItem0 and ExItem1 and pass null to ExItem2 and ExItem3; entries beyond the fourth are
        /// ignored.
        /// </summary>
        public void SetItemList(List<QuaroRo.TableItem> p_list)
        {
            if(0 < p_list.Count)
            {
                UpdateUIData(ExItem0, p_list[0]);
            }
            else
            {
                UpdateUIData(ExItem0, null);
            }

            if (1 < p_list.Count)
            {
                UpdateUIData(ExItem1, p_list[1]);
            }
            else
            {
                UpdateUIData(ExItem1, null);
            }

            if (2 < p_list.Count)
            {
                UpdateUIData(ExItem2, p_list[2]);
            }
            else
            {
                UpdateUIData(ExItem2, null);
            }

            if (3 < p_list.Count)
            {
                UpdateUIData(ExItem3, p_list[3]);
            }
            else
            {
                UpdateUIData(ExItem3, null);
            }
        }

        public override void OnDataFlow(UIData p_data)
        {
            m_pItemList.Clear();

            QuaroRo.IronForgeRoom CurrentRoom = p_data as QuaroRo.IronForgeRoom;

            // Null data means "preview": sample rewards for MyForge.SelectedForgeNumber instead of
            // a finished room's rewards.
            if(CurrentRoom == null)
            {
                int ForgeNumber = IContents.MyForge.SelectedForgeNumber;

                // Slot types other than doll and alchemy, or a missing room, leave all four slots
                // as they were.
                switch (IContents.TeamSlotType)
                {
                    case QuaroRo.TeamSlotKindof.Team_Forge_Doll:
                        {
                            QuaroRo.IronForgeRoom CurrentDollRoom = IContents.MyForge.FindRoom(EForgeType.Doll);
                            if (CurrentDollRoom != null)
                            {
                                UpdateUIData(ExItem0, CurrentDollRoom.GetRewardItemSampler(ForgeNumber, 0));
                                UpdateUIData(ExItem1, CurrentDollRoom.GetRewardItemSampler(ForgeNumber, 1));
                                UpdateUIData(ExItem2, CurrentDollRoom.GetRewardItemSampler(ForgeNumber, 2));
                                UpdateUIData(ExItem3, CurrentDollRoom.GetRewardItemSampler(ForgeNumber, 3));
                            }
                        }
                        break;
                    case QuaroRo.TeamSlotKindof.Team_Forge_Alchemy:
                        {
                            QuaroRo.IronForgeRoom CurrentAlchemyRoom = IContents.MyForge.FindRoom(EForgeType.Alchemy);
                            if (CurrentAlchemyRoom != null)
                            {
                                UpdateUIData(ExItem0, CurrentAlchemyRoom.GetRewardItemSampler(ForgeNumber, 0));
                                UpdateUIData(ExItem1, CurrentAlchemyRoom.GetRewardItemSampler(ForgeNumber, 1));
                                UpdateUIData(ExItem2, CurrentAlchemyRoom.GetRewardItemSampler(ForgeNumber, 2));
                                UpdateUIData(ExItem3, CurrentAlchemyRoom.GetRewardItemSampler(ForgeNumber, 3));
                            }
                        }
                        break;
                }
            }
            else
            {
                // A given room shows its own reward items by index, whatever the slot type.
                UpdateUIData(ExItem0, CurrentRoom.GetRewardItem(0));
                UpdateUIData(ExItem1, CurrentRoom.GetRewardItem(1));
                UpdateUIData(ExItem2, CurrentRoom.GetRewardItem(2));
                UpdateUIData(ExItem3, CurrentRoom.GetRewardItem(3));
            }
        }
    }
}
