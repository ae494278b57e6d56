/*
 * Loads UI atlases lazily. The first FindAtlas call runs Build, which loads six prefabs by
 * interface-atlas table number and stores each prefab's UIAtlas component under a string key.
 * Later lookups only read that table.
 */
namespace QuaroRo
{
	using System.Collections;
	using UnityEngine;

    public class AtlasDataManager
	{
        private bool m_bBuildAtlasMgr = false;
        private Hashtable m_pAtlasList = new Hashtable();

		public AtlasDataManager()
		{
		}

        /// <summary>
        /// by. 아틀라스 데이타 추가.
        /// </summary>
        /// <param name="p_type">아틀라스 타입.</param>
        /// <param name="p_tableNumber">아틀라스 테이블 번호.</param>
        private void AddAtlasData(string p_type ,int p_tableNumber)
        {
            ResInterfaceAtlas p_resData = ResourceManager.instance.GetResInterfaceAtlas(p_tableNumber);

            GameObject rs = ResManager.Load<GameObject>(p_resData.Path, p_resData.Name+".prefab", true);
            // A prefab that fails to load leaves its key absent, so FindAtlas returns null for
            // that key.
            if (rs != null)
            {
                m_pAtlasList.Add(p_type, rs.GetComponent<UIAtlas>());
            }
        }

        public void Build()
		{
            // The flag is set before loading, so FindAtlas never retries a failed load. A second
            // direct Build call would reach Hashtable.Add with keys already present, and
            // Hashtable.Add throws on a duplicate key.
            this.m_bBuildAtlasMgr = true;
            
            AddAtlasData("IrUI_Image_02_pre", 1);
            AddAtlasData("IrUI_ItemIcon_pre", 2);
            AddAtlasData("IrUI_Image_03_pre", 3);
            AddAtlasData("IrUI_Image_04_pre", 7);
            AddAtlasData("IrUI_Image_05_pre", 8);
            AddAtlasData("IrUI_ItemIcon_03_pre", 12);
		}
        /// <summary>
        /// by. 아틀라스 리턴.
        /// </summary>
        /// <param name="p_type">아틀라스 타입.</param>
        public UIAtlas FindAtlas(string p_type)
        {
            if (!m_bBuildAtlasMgr) Build();

            if(m_pAtlasList.ContainsKey(p_type))
            {
                return m_pAtlasList[p_type] as UIAtlas;
            }
            return null;
        }
    }
}
