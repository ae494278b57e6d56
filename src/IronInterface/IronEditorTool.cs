/*
 * Drives an editor panel that collects character, item and monster records in on-screen lists,
 * searches a generated monster catalogue, toggles a pause label and shows an FPS readout. Awake
 * registers every child name with AddName and BuildName, so Show, Hide, FindObject and
 * ChangedLabelText can reach those objects. Start then chooses the tabs for the MapTool or Lobby
 * scene and keeps the panel across scene loads. Each Save handler parses its input strings into a
 * record, appends it to a list and redraws. Characters reuse fixed grid children, while items,
 * monsters and search hits replace the whole grid and instantiate one prefab row per record.
 * ItemInfor, MonsterInfor and SearchInfor are those row components.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace IronInterface
{
    public class IronEditorTool : IronObject
    {
        public IronEditorTool() : base(HandlerType.Default_Type)
        {
        }

        /// <summary>
        /// Child object names; each one is registered in Awake, and the handlers address the
        /// objects through these strings.
        /// </summary>
        const string Board = "Board";
        const string Btn_Enter = "Btn_Enter";
        const string LobbyScene = "LobbyScene";
        const string DungeonScene = "DungeonScene";
        const string FPSLabel = "FPSLabel";
        const string LoadingLabel = "LoadingLabel";
        const string SummonLabel = "SummonLabel";

        /// <summary>
        /// Only read in UpdateLogData; while they are null, the loading and summon labels are not
        /// written.
        /// </summary>
        GameObject m_objSelected = null;
        GameObject m_summonRoot = null;
        /// <summary>
        /// Frame counter that refreshes the FPS label once every 60 frames.
        /// </summary>
        int fpsAccuredCount = 0;

        #region TabCharacter
        const string TabCharacter = "TabCharacter";
        const string Class_Category = "Class_Category";
        const string Grade_Category = "Grade_Category";
        const string Level_InputBox = "Level_InputBox";
        public GameObject grid_Character = null;
        /// <summary>
        /// Records shown in grid_Character; a record's list index equals the index of the grid
        /// child that displays it.
        /// </summary>
        List<AddCharacter> addCharacterList = new List<AddCharacter>();
        #endregion

        #region TabItem
        const string TabItem = "TabItem";
        const string IType_Category = "IType_Category";
        const string IClass_Category = "IClass_Category";
        const string IGrade_Category = "IGrade_Category";
        const string IItemName_Category = "IItemName_Category";
        const string ICount_InputBox = "ICount_InputBox";
        const string IReinforce_InputBox = "IReinforce_InputBox";
        const string Label_Pause = "Label_Pause";
        public GameObject grid_Item = null;
        public GameObject addItemInfor_Prefab = null;
        List<AddItem> addItemList = new List<AddItem>();
        #endregion

        #region TabMonster
        const string TabMonster = "TabMonster";
        const string MSearchResult = "MSearchResult";
        const string MID_InputBox = "MID_InputBox";
        const string MMonsterName_InputBox = "MMonsterName_InputBox";
        public GameObject grid_Monster = null;
        public GameObject grid_Search = null;

        public GameObject addMonsterInfor_Prefab = null;
        public GameObject addMonsterSearchInfor_Prefab = null;

        /// <summary>
        /// addMonsterList holds saved rows, allMonsterList is the searchable catalogue filled in
        /// Start, and searchMonsterList holds the latest search hits.
        /// </summary>
        List<AddMonster> addMonsterList = new List<AddMonster>();
        List<AddMonster> allMonsterList = new List<AddMonster>();
        List<AddMonster> searchMonsterList = new List<AddMonster>();
        #endregion

        #region TabModeSetting
        const string TabModeSetting = "TabModeSetting";
        #endregion

        /// <summary>
        /// Every name must be registered before BuildName, and both must run before Start calls
        /// Show or Hide with those names.
        /// </summary>
        void Awake()
        {
            AddName(Board);
            AddName(Btn_Enter);
            AddName(LobbyScene);
            AddName(DungeonScene);

            AddName(TabCharacter);
            AddName(Class_Category);
            AddName(Grade_Category);
            AddName(Level_InputBox);

            AddName(TabItem);
            AddName(IType_Category);
            AddName(IClass_Category);
            AddName(IGrade_Category);
            AddName(IItemName_Category);
            AddName(ICount_InputBox);
            AddName(IReinforce_InputBox);
            AddName(Label_Pause);

            AddName(TabMonster);
            AddName(MSearchResult);
            AddName(MID_InputBox);
            AddName(MMonsterName_InputBox);

            AddName(TabModeSetting);

            AddName(FPSLabel);
            AddName(LoadingLabel);
            AddName(SummonLabel);

            BuildName();
        }	

        void Start()
        {
            // MapTool gets the dungeon tabs plus a catalogue of 100 generated monsters with IDs
            // 1000000 to 1000099. Lobby gets the lobby tab. Any other scene changes no tabs.
            if (Application.loadedLevelName.Equals("MapTool"))
            {
                Show(DungeonScene);
                Hide(MSearchResult);
                Hide(TabMonster);
                Hide(TabModeSetting);
                Hide(LobbyScene);

                for (int i = 0; i < 100; ++i)
                {
                    AddMonster monster = new AddMonster();
                    monster.monsterID = (1000000 + i).ToString();
                    monster.monsterName = "IAMMONSTER" + i.ToString();
                    monster.monsterCount = 0;
                    allMonsterList.Add(monster);
                }
            }
            else if(Application.loadedLevelName.Equals("Lobby"))
            {
                Show(LobbyScene);
                Hide(TabCharacter);
                Hide(TabItem);
                Hide(DungeonScene);
            }

            Hide(Board);
            // Keeps this object alive across scene loads, including the map-tool load started by
            // OnClickGoTestMapButton.
            DontDestroyOnLoad(this);
        }

        #region Character Setting

        public void OnClickCharacterButton()
        {
            Show(TabCharacter);
            Hide(TabItem);
            UpdateAddCharacterList();
        }

        public void OnClickCharacterCreateButton()
        {

        }

        /// <summary>
        /// Grade and level text that is not an integer makes int.Parse throw before the record is
        /// added. After adding, the grid is redrawn and the inputs are reset to their first options
        /// and level 1.
        /// </summary>
        public void OnClickCharacterSaveButton(string m_className, string m_grade, string m_level)
        {
            AddCharacter addCharacter = new AddCharacter();
            addCharacter.className = m_className;
            addCharacter.grade = int.Parse(m_grade);
            addCharacter.level = int.Parse(m_level);
            addCharacterList.Add(addCharacter);

            UpdateAddCharacterList();
            InitAddCharacterList();
        }

        public void OnClickCharacterCloseButton()
        {
            Hide(TabCharacter);
        }

        /// <summary>
        /// Walks the existing grid children instead of creating rows. Child i shows record i while
        /// records last and is cleared and deactivated after that. For example, 3 records and 10
        /// children show children 0–2 and hide 3–9; records beyond childCount are not shown.
        /// </summary>
        public void UpdateAddCharacterList()
        {
            for (int i = 0; i < grid_Character.transform.childCount; ++i)
            {
                if (i < addCharacterList.Count)
                {
                    grid_Character.transform.GetChild(i).gameObject.GetComponent<CharacterInfor>().UpdateCharacterInfor(addCharacterList[i].className, addCharacterList[i].grade, addCharacterList[i].level);
                    grid_Character.transform.GetChild(i).gameObject.SetActive(true);
                }
                else 
                {
                    grid_Character.transform.GetChild(i).gameObject.GetComponent<CharacterInfor>().DeleteCharacterInfor();
                    grid_Character.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }

        public void InitAddCharacterList()
        {
            FindObject(Class_Category).GetComponent<UIPopupList>().value = FindObject(Class_Category).GetComponent<UIPopupList>().items[0];
            FindObject(Grade_Category).GetComponent<UIPopupList>().value = FindObject(Grade_Category).GetComponent<UIPopupList>().items[0];
            FindObject(Level_InputBox).GetComponent<UIInput>().value = "1";
        }

        /// <summary>
        /// m_myIndex is a list position matching the grid child index; an index outside the list
        /// throws from RemoveAt.
        /// </summary>
        public void DeleteAddCharacterList(int m_myIndex)
        {
            addCharacterList.RemoveAt(m_myIndex);
            UpdateAddCharacterList();
        }

        /// <summary>
        /// Keeps the value between 1 and 100, so 0 becomes 1 and 250 becomes 100; non-integer text
        /// makes int.Parse throw.
        /// </summary>
        public void InputBoxOnChanged(UIInput inputBox)
        {
            int curValue = int.Parse(inputBox.value);
            curValue = Mathf.Clamp(curValue, 1, 100);
            inputBox.value = curValue.ToString();
        }

        #endregion

        #region Item Setting

        public void OnClickItemButton()
        {
            Show(TabItem);
            Hide(TabCharacter);

            // Opening the tab only swaps in an empty grid; addItemList keeps its records until
            // UpdateAddItemList draws them again.
            AllDeleteAddItemList();
        }

        public void OnClickGoTestMapButton()
        {
            Hide(TabCharacter);
            Hide(TabItem);
            csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.MAPTOOL);
        }

        public void OnClickItemCreateButton()
        {

        }

        /// <summary>
        /// Each save rebuilds the rows from scratch: the old grid is dropped, every record is
        /// instantiated again, and then the inputs are reset.
        /// </summary>
        public void OnClickItemSaveButton(string m_typeName, string m_className, string m_grade, string m_itemName, string m_itemCount, string m_reinfoce)
        {
            AddItem addItem = new AddItem();
            addItem.typeName = m_typeName;
            addItem.className = m_className;
            addItem.grade = int.Parse(m_grade);
            addItem.itemName = m_itemName;
            addItem.itemCount = int.Parse(m_itemCount);
            addItem.reinforceValue = int.Parse(m_reinfoce);
            addItemList.Add(addItem);

            AllDeleteAddItemList();
            UpdateAddItemList();
            InitAddItemList();
        }

        public void OnClickItemCloseButton()
        {
            Hide(TabItem); 
        }

        /// <summary>
        /// A new empty GameObject with a one-column UIGrid (35-unit rows) is placed under the same
        /// parent at local y 50. The old grid is then destroyed together with all its rows.
        /// grid_Item now points to the new object, so an earlier reference to the old grid must not
        /// be reused.
        /// </summary>
        public void AllDeleteAddItemList()
        {
            GameObject itemGrid = new GameObject("ItemGrid");
            itemGrid.transform.parent = grid_Item.transform.parent;
            itemGrid.transform.localPosition = Vector3.up * 50; 
            itemGrid.transform.localScale = Vector3.one;
            itemGrid.AddComponent<UIGrid>();
            itemGrid.GetComponent<UIGrid>().cellHeight = 35;
            itemGrid.GetComponent<UIGrid>().maxPerLine = 1;

            Destroy(grid_Item);
            grid_Item = itemGrid;           
        }

        /// <summary>
        /// Appends one prefab row per record without clearing, so it runs after
        /// AllDeleteAddItemList; Reposition then lays the rows out in the single column.
        /// </summary>
        public void UpdateAddItemList()
        {
            for (int i = 0; i < addItemList.Count; ++i)
            {
                GameObject go = (GameObject)Instantiate(addItemInfor_Prefab);
                go.transform.parent = grid_Item.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                // The row stores its list index in myIndex.
                go.GetComponent<ItemInfor>().UpdateItemInfor(i, addItemList[i].typeName, addItemList[i].className, addItemList[i].grade, addItemList[i].itemName, addItemList[i].itemCount, addItemList[i].reinforceValue);
            }

            grid_Item.GetComponent<UIGrid>().Reposition();
        }

        public void InitAddItemList()
        {
            FindObject(IType_Category).GetComponent<UIPopupList>().value = FindObject(IType_Category).GetComponent<UIPopupList>().items[0];
            FindObject(IClass_Category).GetComponent<UIPopupList>().value = FindObject(IClass_Category).GetComponent<UIPopupList>().items[0];
            FindObject(IGrade_Category).GetComponent<UIPopupList>().value = FindObject(IGrade_Category).GetComponent<UIPopupList>().items[0];
            FindObject(IItemName_Category).GetComponent<UIPopupList>().value = FindObject(IItemName_Category).GetComponent<UIPopupList>().items[0];
            FindObject(ICount_InputBox).GetComponent<UIInput>().value = "1";
            FindObject(IReinforce_InputBox).GetComponent<UIInput>().value = "0";
        }

        /// <summary>
        /// Removing shifts later records down by one, so the whole grid is rebuilt to give every
        /// row its new index.
        /// </summary>
        public void DeleteAddItemList(int m_myIndex)
        {
            addItemList.RemoveAt(m_myIndex);
            AllDeleteAddItemList();
            UpdateAddItemList();
        }

        public void InputBoxOnChanged_ItemCount(UIInput inputBox)
        {
            int curValue = int.Parse(inputBox.value);
            curValue = Mathf.Clamp(curValue, 1, 100);
            inputBox.value = curValue.ToString();
        }

        /// <summary>
        /// Reinforcement is clamped to 1 through 20; for example, 25 becomes 20.
        /// </summary>
        public void InputBoxOnChanged_ItemReinforce(UIInput inputBox)
        {
            int curValue = int.Parse(inputBox.value);
            curValue = Mathf.Clamp(curValue, 1, 20);
            inputBox.value = curValue.ToString();
        }

        #endregion

        #region Monster Setting

        public void OnClickMonsterButton()
        {
            Show(TabMonster);
            Hide(TabModeSetting);
            // Any argument other than Btn_Pause forces the paused state, so opening this tab
            // always shows the continue label.
            OnClickInGamePauseButton("Pause");
        }

        bool ingamePause = false;

        /// <summary>
        /// Btn_Pause toggles ingamePause, and any other name sets it to true. Leaving the paused
        /// state also hides the monster and mode tabs and restores the pause label.
        /// </summary>
        public void OnClickInGamePauseButton(string p_btnName)
        {

            if (p_btnName.Equals("Btn_Pause"))
                ingamePause = !ingamePause;
            else
                ingamePause = true;

            if (ingamePause)
                ChangedLabelText(Label_Pause, "계속하기");
            else
            {
                Hide(TabMonster);
                Hide(TabModeSetting);
                ChangedLabelText(Label_Pause, "일시정지"); 
            }
        }

        public void OnClickModeSettingButton()
        {
            Show(TabModeSetting);
            Hide(TabMonster);
            OnClickInGamePauseButton("Pause");
        }

        public void OnClickMonsterCreateButton()
        {

        }

        /// <summary>
        /// The grid is replaced first, then the record is added, every record is drawn again and
        /// the ID and name boxes are cleared. A non-integer count makes int.Parse throw after the
        /// grid was emptied.
        /// </summary>
        public void OnClickMonsterSaveButton(string m_ID, string m_monsterName, string m_count)
        {
            AllDeleteAddMonsterList();
            AddMonster addMonster = new AddMonster();
            addMonster.monsterID = m_ID;
            addMonster.monsterName = m_monsterName;
            addMonster.monsterCount = int.Parse(m_count);
            addMonsterList.Add(addMonster);

            UpdateAddMonsterList();
            InitAddMonsterList();
        }

        public void OnClickMonsterCloseButton()
        {
            Hide(MSearchResult);
            Hide(TabMonster);
            // Passing Btn_Pause toggles, so closing from the paused state resumes and hides both
            // tabs.
            OnClickInGamePauseButton("Btn_Pause");
        }

        public void OnClickMonsterSearchButton(string m_monsterID, string m_monsterName)
        {
            Show(MSearchResult);
            MonsterSearchSequence(m_monsterID, m_monsterName);
        }

        /// <summary>
        /// Keeps catalogue entries whose ID contains m_monsterID and whose name contains
        /// m_monsterName. Empty text matches everything, and ID text 99 matches only 1000099. Hits
        /// are kept in catalogue order.
        /// </summary>
        public void MonsterSearchSequence(string m_monsterID, string m_monsterName)
        {
            AllDeleteSearchList();
            for (int i = 0; i < allMonsterList.Count; ++i)
            {
                if (allMonsterList[i].monsterID.Contains(m_monsterID) && allMonsterList[i].monsterName.Contains(m_monsterName))
                {
                    searchMonsterList.Add(allMonsterList[i]);
                }
            }

            UpdateSearchMonsterList();
        }

        public void OnClickMonsterSearchCloseButton()
        {
            Hide(MSearchResult);
        }

        /// <summary>
        /// Clears the hit list and swaps in an empty one-column grid at local (-140, 50, 0),
        /// destroying the old grid along with its rows.
        /// </summary>
        public void AllDeleteSearchList()
        {
            searchMonsterList.Clear();

            GameObject searchGrid = new GameObject("MonsterSearchGrid");
            searchGrid.transform.parent = grid_Search.transform.parent;
            searchGrid.transform.localPosition = new Vector3(-140, 50, 0);
            searchGrid.transform.localScale = Vector3.one;
            searchGrid.AddComponent<UIGrid>();
            searchGrid.GetComponent<UIGrid>().cellHeight = 35;
            searchGrid.GetComponent<UIGrid>().maxPerLine = 1;

            Destroy(grid_Search);
            grid_Search = searchGrid;
        }

        /// <summary>
        /// Like UpdateAddItemList, this only appends, so it relies on AllDeleteSearchList having
        /// run first.
        /// </summary>
        public void UpdateSearchMonsterList()
        {
            for (int i = 0; i < searchMonsterList.Count; ++i)
            {
                GameObject searchGrid = (GameObject)Instantiate(addMonsterSearchInfor_Prefab);
                searchGrid.transform.parent = grid_Search.transform;
                searchGrid.transform.localScale = Vector3.one;
                searchGrid.transform.localPosition = Vector3.zero;
                searchGrid.GetComponent<SearchInfor>().UpdateSearchInfor(i, searchMonsterList[i].monsterID, searchMonsterList[i].monsterName);
            }

            grid_Search.GetComponent<UIGrid>().Reposition();
        }

        public void UpdateAddMonsterList()
        {
            for (int i = 0; i < addMonsterList.Count; ++i)
            {
                GameObject monsterGrid = (GameObject)Instantiate(addMonsterInfor_Prefab);
                monsterGrid.transform.parent = grid_Monster.transform;
                monsterGrid.transform.localScale = Vector3.one;
                monsterGrid.transform.localPosition = Vector3.zero;
                monsterGrid.GetComponent<MonsterInfor>().UpdateMonsterInfor(i, addMonsterList[i].monsterID, addMonsterList[i].monsterName, addMonsterList[i].monsterCount.ToString());
            }

            grid_Monster.GetComponent<UIGrid>().Reposition();
        }

        /// <summary>
        /// Uses the same replace-and-destroy approach as AllDeleteItemList, applied to grid_Monster
        /// at local y 50.
        /// </summary>
        public void AllDeleteAddMonsterList()
        {
            GameObject monsterGrid = new GameObject("MonsterGrid");
            monsterGrid.transform.parent = grid_Monster.transform.parent;
            monsterGrid.transform.localPosition = Vector3.up * 50; 
            monsterGrid.transform.localScale = Vector3.one;
            monsterGrid.AddComponent<UIGrid>();
            monsterGrid.GetComponent<UIGrid>().cellHeight = 35;
            monsterGrid.GetComponent<UIGrid>().maxPerLine = 1;

            Destroy(grid_Monster);
            grid_Monster = monsterGrid;
        }

        /// <summary>
        /// Removing shifts later indices, so every row is rebuilt with its new position.
        /// </summary>
        public void DeleteAddMonsterList(int m_myIndex)
        {
            addMonsterList.RemoveAt(m_myIndex);

            AllDeleteAddMonsterList();
            UpdateAddMonsterList();
        }

        public void InitAddMonsterList()
        {
            FindObject(MID_InputBox).GetComponent<UIInput>().value = string.Empty;
            FindObject(MMonsterName_InputBox).GetComponent<UIInput>().value = string.Empty;
        }
        #endregion

        /// <summary>
        /// Toggles between the open board and the enter button. Closing also empties the character
        /// and item lists and hides their tabs, while monster records are kept.
        /// </summary>
        public void OnClickEnterEditorModeButton()
        {
            if (IsShow(Board))
            {
                Show(Btn_Enter);
                addCharacterList.Clear();
                addItemList.Clear();
                Hide(TabCharacter);
                Hide(TabItem);
                Hide(Board);
            }
            else
            {
                Show(Board);
                Hide(Btn_Enter);
            }
        }

        void Update()
        {
            UpdateLogData(); 
        }

        /// <summary>
        /// On frames where the counter is a multiple of 60, the label shows 1 / unscaledDeltaTime
        /// with at least two digits; for example, a 0.02 s frame shows 50. Resetting keeps the
        /// counter between 1 and 60, and the unscaled time ignores the time scale.
        /// </summary>
        public void UpdateLogData()
        {
            if (fpsAccuredCount % 60 == 0)
            {
                ChangedLabelText(FPSLabel, "FPS : " + string.Format("{0:00}", 1 / Time.unscaledDeltaTime));
                fpsAccuredCount = 0;
            }
            fpsAccuredCount++;


            if (m_objSelected != null)
            {
                // Shows the selected object's name with the last frame's unscaled duration.
                ChangedLabelText(LoadingLabel, m_objSelected.name + ".Load Data Time : " + Time.unscaledDeltaTime + "\n");
            }

            if (m_summonRoot != null)
            {
                ChangedLabelText(SummonLabel, "SummonObjectCount : " + m_summonRoot.transform.childCount);
            }
        }
    } 
}

/// <summary>
/// Row component for the item grid: it keeps its list index and writes the record's fields,
/// separated by slashes, into the UILabel on its first child, with reinforcement prefixed by a plus
/// sign.
/// </summary>
public class ItemInfor : MonoBehaviour
{
    public int myIndex;
    public void UpdateItemInfor(int m_index, string m_typeName, string m_className, int m_grade, string m_itemName, int m_itemCount, int m_reinfoce)
    {
        myIndex = m_index;
        transform.GetChild(0).GetComponent<UILabel>().text = m_typeName + "     /     " + m_className + "     /     " + m_grade + "     /     " + m_itemName + "     /     " + m_itemCount + "개     /     +" + m_reinfoce;
    }

    public void DeleteItemInfor()
    {
        transform.GetChild(0).GetComponent<UILabel>().text = string.Empty;
    }
}

/// <summary>
/// Monster row using the same first-child label pattern, with the count followed by a Korean
/// counter word.
/// </summary>
public class MonsterInfor : MonoBehaviour
{
    public int myIndex;

    public void UpdateMonsterInfor(int m_index, string m_ID, string m_MonsterName, string m_Count)
    {
        myIndex = m_index;
        transform.GetChild(0).GetComponent<UILabel>().text = m_ID + "     /     " + m_MonsterName + "     /     " + m_Count + "마리";
    }

    public void DeleteMonsterInfor()
    {
        transform.GetChild(0).GetComponent<UILabel>().text = string.Empty;
    }
}

/// <summary>
/// Search-result row that also keeps the ID and name in public fields so they can be read back from
/// the component.
/// </summary>
public class SearchInfor : MonoBehaviour
{
    public int myIndex;
    public string myID;
    public string myMonsterName;

    public void UpdateSearchInfor(int m_index, string m_ID, string m_MonsterName)
    {
        myIndex = m_index;
        myID = m_ID;
        myMonsterName = m_MonsterName;

        transform.GetChild(0).GetComponent<UILabel>().text = m_ID + "     /     " + m_MonsterName;
    }

    public void DeleteSearchInfor()
    {
        transform.GetChild(0).GetComponent<UILabel>().text = string.Empty;
    }
}
