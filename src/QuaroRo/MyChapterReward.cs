/*
 * Keeps a list of reward numbers per chapter key. The dictionary exists only after ClearData runs,
 * so ClearData must be called before any add, update, get or remove.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace QuaroRo
{
	public class MyChapterReward
	{
        private Dictionary<int, List<int>> chapterRewardList;

        public int CurrentStarCount;
        public int[] GoalStarCount = new int[3];

		public MyChapterReward(){}

        public void AddChaterReward(int key, List<int> values)
        {
            // Adding a key that already exists is ignored and the first list stays.
            // UpdateChaterReward is the call that replaces an existing list.
            if (!chapterRewardList.Keys.Contains(key))
            {
                chapterRewardList.Add(key, values);
            }
        }
        public void UpdateChaterReward(int key, List<int> values)
        {
            if (chapterRewardList.Keys.Contains(key))
            {
                chapterRewardList.Remove(key);
            }

            if (!chapterRewardList.Keys.Contains(key))
            {
                chapterRewardList.Add(key, values);
            }
        }
        public List<int> GetChapterReward(int key)
        {
            if (chapterRewardList.Keys.Contains(key))
            {
                // Returns the stored list itself, so a caller's changes to it alter the stored
                // entry. An unknown key returns null.
                return chapterRewardList[key];
            }

            return null;
        }

        public void RemoveChapterReward(int key)
        {
            if (chapterRewardList.Keys.Contains(key))
            {
                chapterRewardList.Remove(key);
            }
        }

        public void ClearData()
        {
            chapterRewardList = new Dictionary<int, List<int>>();
            chapterRewardList.Clear();
        }
	}
}
