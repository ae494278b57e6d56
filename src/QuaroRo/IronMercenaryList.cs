/*
 * Holds the mercenary candidates offered to the player and a per-account cache of every candidate
 * seen. SetMercenaryList takes a server candidate list and skips characters already placed in the
 * tower or the forge. It builds a Heroine for each remaining one, stores it in the cache through
 * AddBufferHeroine, and appends the candidates to MercenaryList by grade from 5 down to 1, highest
 * level first within a grade. The cache is keyed by account and holds at most one Heroine per
 * table number. ShowInforWindow and AcknowledgmentMercenaryEquipInfor work as a pair: the first
 * shows a tooltip for a cached entry that already has equipment info or else remembers its account
 * and table number, and the second marks that remembered entry and shows it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using JalmeRia.Protocol;

namespace QuaroRo
{
    public class IronMercenaryList
    {
        /// <summary>
        /// Display order of the candidates as built by SetMercenaryList; entries are removed one at
        /// a time by RemoveMercenary.
        /// </summary>
        private List<Heroine>                               m_pMercenaryHeroineList = new List<Heroine>();
        /// <summary>
        /// Cache of candidates by AccountMasterKey. Each list holds at most one Heroine per
        /// TableNumber, because AddBufferHeroine replaces a match instead of adding it.
        /// </summary>
        private Dictionary<long, List<Heroine>>             m_pBuffer = new Dictionary<long, List<Heroine>>();
        /// <summary>
        /// Account key and table number of the entry last asked for in ShowInforWindow while it had
        /// no equipment info; AcknowledgmentMercenaryEquipInfor reads this pair to find the entry
        /// again.
        /// </summary>
        private long                                        m_iRecommandEquipInfor;
        private int                                         m_iRecommandTableNumber;
        /// <summary>
        /// Set to false by SetMercenaryList and to true by RecommandMercenaryList, but only while
        /// the candidate list is empty.
        /// </summary>
        private bool                                        m_bRecommandMercenary;

        public List<Heroine> MercenaryList
        {
            get
            {
                return this.m_pMercenaryHeroineList;
            }
        }


        /// <summary>
        /// Drops the whole cached list for one account key; an unknown key does nothing.
        /// </summary>
        public void RemoveBufferHeroine(long p_heroine)
        {
            if(m_pBuffer.ContainsKey(p_heroine) == true)
            {
                m_pBuffer.Remove(p_heroine);
            }
        }

        public void AddBufferHeroine(Heroine p_heroine)
        {
            // Candidates with a key of zero or less are never cached, so buffer lookups for them
            // return null.
            if (p_heroine.AccountMasterKey > 0)
            {
                if (m_pBuffer.ContainsKey(p_heroine.AccountMasterKey) == true)
                {
                    // With the same account and table number, the new object replaces the old one
                    // in place and the list keeps its length. Example: with T10 and T20 cached,
                    // adding T20 again leaves T10 and the new T20.
                    for (int z = 0; z < m_pBuffer[p_heroine.AccountMasterKey].Count; z++)
                    {
                        if(m_pBuffer[p_heroine.AccountMasterKey][z].TableNumber == p_heroine.TableNumber)
                        {
                            m_pBuffer[p_heroine.AccountMasterKey][z] = p_heroine;
                            return;
                        }
                    }

                    m_pBuffer[p_heroine.AccountMasterKey].Add(p_heroine);
                }
                else
                {
                    var list = new List<Heroine>();
                    list.Add(p_heroine);
                    m_pBuffer.Add(p_heroine.AccountMasterKey, list);    
                }
            }
        }

        /// <summary>
        /// Finds the entry for the given account and table number and stops at the first match;
        /// when nothing matches, nothing happens.
        /// </summary>
        public void ShowInforWindow(long p_uniqueNumber, int p_tableNumber)
        {
            if(m_pBuffer.ContainsKey(p_uniqueNumber) == true && m_pBuffer[p_uniqueNumber].Count > 0)
            {
                for(int i = 0; i < m_pBuffer[p_uniqueNumber].Count; i++)
                {
                    if(m_pBuffer[p_uniqueNumber][i].TableNumber == p_tableNumber)
                    {
                        Heroine temp = m_pBuffer[p_uniqueNumber][i];
                        
                        // Without equipment info nothing is shown here; the pair is kept so
                        // AcknowledgmentMercenaryEquipInfor can find the entry when the answer
                        // arrives.
                        if(temp.IsEquipInfor == false)
                        {
                            m_iRecommandEquipInfor = temp.AccountMasterKey;
                            m_iRecommandTableNumber = temp.TableNumber;
                        }
                        else
                        {
                            IronInterface.IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip.Shot(temp);
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses only the pair stored by ShowInforWindow, not the contents of p_request. Each cached
        /// entry with that table number is flagged, so a later ShowInforWindow on it shows the
        /// tooltip at once.
        /// </summary>
        public void AcknowledgmentMercenaryEquipInfor(SScTowerMercenaryInfo p_request)
        {
            if(this.m_pBuffer.ContainsKey(m_iRecommandEquipInfor) == true)
            {
                for(int i = 0; i < this.m_pBuffer[m_iRecommandEquipInfor].Count; i++)
                {
                    var item = this.m_pBuffer[m_iRecommandEquipInfor][i];
                    if(item != null && item.TableNumber == m_iRecommandTableNumber)
                    {
                        item.IsEquipInfor = true;
                        IronInterface.IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip.Shot(item);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first candidate whose Team equals p_number, or null.
        /// </summary>
        public Heroine FindTeamInfor(int p_number)
        {
            var count = m_pMercenaryHeroineList.Count;
            for (int i = 0; i < count; i++)
            {
                var heroine = m_pMercenaryHeroineList[i];

                if (heroine != null && heroine.Team == p_number)
                {
                    return heroine;
                }
            }

            return null;
        }

        public Heroine FindBufferHeroine(long p_number, int p_charNumber)
        {
            if(m_pBuffer.ContainsKey(p_number) == true)
            {
                for(int i = 0; i <  m_pBuffer[p_number].Count; i++)
                {
                    if(m_pBuffer[p_number][i].TableNumber == p_charNumber)
                    {
                        return m_pBuffer[p_number][i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first cached entry for the account, which is the first one added under that
        /// key unless it was replaced.
        /// </summary>
        public Heroine FindBufferHeroine(long p_number)
        {
            if (m_pBuffer.ContainsKey(p_number) == true)
            {
                return m_pBuffer[p_number][0];
            }

            return null;
        }




        /// <summary>
        /// Linear search by account key; if one account offers several candidates, only the first
        /// in display order is returned.
        /// </summary>
        public Heroine FindMercenaryHeroine(long p_number)
        {
            var count = m_pMercenaryHeroineList.Count;
            for (int i = 0; i < count; i++)
            {
                var heroine = m_pMercenaryHeroineList[i];

                if (heroine != null && heroine.AccountMasterKey == p_number)
                {
                    return heroine;
                }
            }

            return null;
        }

        /// <summary>
        /// This overload treats p_number as a position in MercenaryList; a position at or past the
        /// end returns null.
        /// </summary>
        public Heroine FindMercenaryHeroine(int p_number)
        {
            if (m_pMercenaryHeroineList.Count > p_number )
            {
                return m_pMercenaryHeroineList[p_number];
            }


            return null;
        }


        /// <summary>
        /// Removes at most one candidate, the first that matches both account key and table number;
        /// the cache is left untouched.
        /// </summary>
        public void RemoveMercenary(long p_account, int p_code)
        {
            int iIndex = -1;


            var count = m_pMercenaryHeroineList.Count;
            for (int i = 0; i < count; i++)
            {
                var heroine = m_pMercenaryHeroineList[i];

                if (heroine != null && heroine.AccountMasterKey == p_account && heroine.TableNumber == p_code)
                {
                    iIndex = i;
                    break;
                }
            }

            if (iIndex > -1)
            {
                m_pMercenaryHeroineList.RemoveAt(iIndex);
            }
        }

        /// <summary>
        /// Resets the recommendation flag, then builds the ordering from p_request. Candidates are
        /// first grouped by Grade so that the groups can be appended highest grade first.
        /// </summary>
        public void SetMercenaryList(SScMercenaryCandRequest p_request)
        {
            this.m_bRecommandMercenary = false;


            var buffer = new Dictionary<int, List<Heroine>>();

            //입력되어 있는 용병들을 검사하고, 중복되는 용병들을 필터링함;
            List<STowerCharCore> listMercenaries = p_request.Mercenaries;
            int count = listMercenaries.Count;
            for(int i = 0; i < count; i++)
            {
                var hero = listMercenaries[i];
                
                if(hero != null)
                {
                    // A character already in the tower or the forge is neither listed nor cached.
                    if(IContents.MyDungeonInfor.TowerInfor.CheckIn(hero.UID, hero.CharCode) == true)
                    {
                        //이미 입력되어 이있으니 넘어감;.
                        continue;
                    }

                    if(IContents.MyForge.CheckIn(hero.UID, hero.CharCode) == true)
                    {
                        //이미 입력되어 있으니 넘어감;.
                        continue;
                    }

                    var heroine = new Heroine(hero.CharCode);
                    heroine.BuildInfor();

                    heroine.AccountName = hero.ID;
                    heroine.AccountMasterKey = hero.UID;

                    if (buffer.ContainsKey(heroine.Grade) == true)
                    {
                        buffer[heroine.Grade].Add(heroine);
                    }
                    else
                    {
                        var inBuffer = new List<Heroine>();
                        inBuffer.Add(heroine);
                        buffer.Add(heroine.Grade, inBuffer);
                    }

                    //서버에서 요청시 관리를 위해서 버퍼에 따로 넣어둠;.
                    this.AddBufferHeroine(heroine);
                }
            }

            // Sorts each grade group by level, highest first, with CompareLevel.
            var buffer_iterator = buffer.GetEnumerator();
            while(buffer_iterator.MoveNext() == true)
            {
                buffer_iterator.Current.Value.Sort(new CompareLevel());
            }

            // Appends grade 5 first and grade 1 last; a group with any other grade is cached but
            // never listed. Example: group 3 holding levels 20 and 10 and group 5 holding level 7
            // give the order 7, 20, 10. AddRange appends after whatever MercenaryList already
            // holds.
            for(int i = 5; i >= 1; --i)
            {
                if(buffer.ContainsKey(i) == true)
                {
                    m_pMercenaryHeroineList.AddRange(buffer[i]);
                }
            }

            // Listeners are notified once the list is complete.
            IronUI.UIEvent.Send(IronEvent.SYSTEM_SET_MERCENARY_LIST);
        }

        /// <summary>
        /// Raises the flag only when no candidates are listed; with candidates present, or with the
        /// flag already set, it does nothing.
        /// </summary>
        public void RecommandMercenaryList()
        {
            if(m_pMercenaryHeroineList.Count > 0)
            {
                return;
            }


            if(m_bRecommandMercenary == false)
            {
                m_bRecommandMercenary = true;
            }
        }



        /// <summary>
        /// Orders heroines by m_heroLevel, highest first, by negating the ascending comparison.
        /// Equal levels compare as 0, and List.Sort is not stable, so their relative order is not
        /// kept.
        /// </summary>
        public class CompareLevel : Comparer<Heroine>
        {
            public override int Compare(Heroine x, Heroine y)
            {
                if (x.m_heroLevel.CompareTo(y.m_heroLevel) != 0)
                {
                    return x.m_heroLevel.CompareTo(y.m_heroLevel) * -1;
                }

                return 0;
            }
        }
    }
}
