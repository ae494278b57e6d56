/*
 * Models one mail entry with an attached item. SetDBData fills it from a protocol Mail record,
 * ReadPost asks the server to hand over the attachment, and ItemCount, CashCount and GoldCount
 * split the attachment's amount by the kind of item its table entry describes. Each of those three
 * properties caches its answer in a field that starts at -1, so once a table entry is found the
 * lookup is not repeated.
 */
using UnityEngine;
using System.Collections.Generic;

using JalmeRia.Protocol;

namespace QuaroRo
{
    public class Post : IronInterface.UIData
    {
        private long                         m_iUniqueNumber;
        private string                       m_strTitle = string.Empty;
        private System.DateTime              m_stPostTimer = System.DateTime.MinValue;

        /// <summary>
        /// SetDBData sets both this and m_iTableNumber from the mail's ItemId.
        /// </summary>
        private long                         m_iItemProtoNumber;

        private List<int>                   m_pItemList = new List<int>();
        /// <summary>
        /// Amount of the attachment; SetDBData always sets it to 1.
        /// </summary>
        private int                         m_iCount;

        /// <summary>
        /// Set by ReadPost and exposed as IsRead; nothing in this class clears it.
        /// </summary>
        private bool                        m_bReadWait;

        /// <summary>
        /// -1 means the value has not been computed yet; any value of 0 or more is returned as is
        /// by the matching property.
        /// </summary>
        private int                         m_iGoldCount = -1;
        private int                         m_iCashCount = -1;
        private int                         m_iItemCount = -1;

        /// <summary>
        /// Backing field of IsRandomBox.
        /// </summary>
        private bool                        m_bCurrentTab;


        public Post(long p_uniqueNumber)
        {
            this.m_iUniqueNumber = p_uniqueNumber;
        }

        public int m_iTableNumber { get; private set; }

        public System.DateTime Timer
        {
            get
            {
                return m_stPostTimer;
            }
        }

        /// <summary>
        /// True when SetDBData finds that the attached item's type is RANDOMBOX.
        /// </summary>
        public bool IsRandomBox
        {
            get
            {
                return m_bCurrentTab;
            }

            set
            {
                m_bCurrentTab = value;
            }
        }

        public string Title
        {
            get
            {
                return m_strTitle;
            }
        }

        public long UniqueNumber
        {
            get
            {
                return this.m_iUniqueNumber;
            }
        }

        public long ItemProtoNumber
        {
            get
            {
                return this.m_iItemProtoNumber;
            }
        }

        public bool IsRead
        {
            get
            {
                return this.m_bReadWait;
            }
        }

        public int ItemCount
        {
            get
            {
                if (m_iItemCount > -1)
                {
                    return m_iItemCount;
                }

                // When no table entry exists, 0 is returned without caching, so the lookup is
                // tried again on the next read.
                ItemTableBase table = ResourceManager.instance.FindItem(m_iTableNumber);
                if (table == null)
                {
                    return 0;
                }
                switch (table.TableType)
                {
                    case ItemTableBase.Type.ItemType:
                        {
                            ItemTableInfor infor = table as ItemTableInfor;
                            // Every item type other than crystal and gold counts as an item;
                            // packages count as 0 here.
                            if (infor.eType != ITEM_TYPE.CRYSTAL && infor.eType != ITEM_TYPE.GOLD)
                            {
                                m_iItemCount = m_iCount;
                                return m_iCount;
                            }
                        }
                        break;
                    case ItemTableBase.Type.PackageType:
                        break;
                }

                m_iItemCount = 0;
                return 0;
            }
        }

        public int CashCount
        {
            get
            {
                if (m_iCashCount > -1)
                {
                    return m_iCashCount;
                }

                ItemTableBase table = ResourceManager.instance.FindItem(m_iTableNumber);
                if (table == null)
                {
                    return 0;
                }
                switch (table.TableType)
                {
                    case ItemTableBase.Type.ItemType:
                        {
                            ItemTableInfor infor = table as ItemTableInfor;
                            // Only crystal items give a cash amount.
                            if (infor.eType == ITEM_TYPE.CRYSTAL)
                            {
                                m_iCashCount = m_iCount;
                                return m_iCount;
                            }
                        }
                        break;
                    case ItemTableBase.Type.PackageType:
                        break;
                }

                m_iCashCount = 0;
                return 0;
            }
        }

        public int GoldCount
        {
            get
            {
                if (m_iGoldCount > -1)
                {
                    return m_iGoldCount;
                }

                ItemTableBase table = ResourceManager.instance.FindItem(m_iTableNumber);
                if (table == null)
                {
                    return 0;
                }
                switch (table.TableType)
                {
                    case ItemTableBase.Type.ItemType:
                        {
                            ItemTableInfor infor = table as ItemTableInfor;
                            if (infor.eType == ITEM_TYPE.GOLD)
                            {
                                m_iGoldCount = m_iCount;
                                return m_iCount;
                            }
                        }
                        break;
                    // For a package, gold is summed over the bundles that have a positive count
                    // and whose table entry is a gold item. Example: bundles (gold, 100), (gold,
                    // 50) and (other item, 1) cache 150.
                    case ItemTableBase.Type.PackageType:
                        {
                            PackageTableInfor package = table as PackageTableInfor;
                            int gold = 0;
                            foreach (PackageTableInfor.Bundle bundle in package.ItemPackageList)
                            {
                                if (bundle.count > 0)
                                {
                                    ItemTableBase bundleTable = ResourceManager.instance.FindItem(bundle.index);
                                    if (bundleTable != null && bundleTable.TableType == ItemTableBase.Type.ItemType)
                                    {
                                        ItemTableInfor bundleInfor = bundleTable as ItemTableInfor;
                                        if (bundleInfor.eType == ITEM_TYPE.GOLD)
                                        {
                                            gold += bundle.count;
                                        }
                                    }
                                }
                            }

                            m_iGoldCount = gold;
                            return gold;
                        }
                }

                m_iGoldCount = 0;
                return 0;
            }
        }

        /// <summary>
        /// Clears the item list, localizes the title from the mail's string id, and marks
        /// random-box attachments.
        /// </summary>
        public void SetDBData(JalmeRia.Protocol.Mail mailData)
        {
            this.m_pItemList.Clear();

            m_strTitle = Localization.Get(mailData.StringId.ToString());
            this.IsRandomBox = false;

            this.m_iItemProtoNumber = mailData.ItemId;
            
            {
                ResItem item = ResourceManager.instance.GetResItem((int)this.m_iItemProtoNumber);

                if(item != null && item.Type == ITEM_TYPE.RANDOMBOX)
                {
                    this.IsRandomBox = true;
                }

                this.m_iTableNumber = mailData.ItemId;

                this.m_iCount = 1;

                // DeleteTimeTick is read as DateTime ticks, so Timer holds the moment the mail is
                // deleted.
                System.DateTime endTime = new System.DateTime(mailData.DeleteTimeTick);
                this.m_stPostTimer = endTime;
            }
        }

        /// <summary>
        /// The read flag is set before the network check, so it is set even when no manager exists
        /// and nothing is sent. selectId goes out as the item id and defaults to 0.
        /// </summary>
        public void ReadPost(long uniqueID, int selectId = 0)
        {
            //이 명령시 비활성화 해줌. 연타 클릭 대비;..
            this.m_bReadWait = true;
            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid() == true)
            {
                var head = JalmeRia.Protocol.Request.CreateBuilder();

                head.MailIdx = uniqueID;

                head.ItemId = selectId;

                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(JalmeRia.Protocol.MsgID.Msg_ReceiveMailItem, head, 1.0f);
            }
        }
    }
}
