/*
 * Spawns environment objects for each configured ID when m_bActive is set. Each one copies this
 * object's rotation, local position and scale, is added to the game manager's background list, and
 * sets up pathfinding.
 */
using UnityEngine;

public class ObjectCreater : MonoBehaviour
{
    public int[] m_nObjectID;
    
    public GameObject[] m_ObjectTarget;
    public bool m_bActive = false;

    // Use this for initialization
    void Start()
    {


    }

    public void Create()
    {
        for (int i = 0; i < m_nObjectID.Length; ++i)
        {
            ResPROP m_resBGObject = ResourceManager.instance.GetResBGObject(m_nObjectID[i]);
            Vector3 vec3Pos = new Vector3(this.transform.position.x, 0.0f, this.transform.position.z);
            // Each object takes a new unique ID; the post-increment advances the counter for the
            // next one.
            EnvUnit envObj = GameUnitManager.Instance.CreateEnv<int>(csAvatarMgr.instance.UniqueID++,m_nObjectID[i], vec3Pos);
            if(envObj != null)
            {
                envObj.transform.localEulerAngles = this.gameObject.transform.eulerAngles;
                // Local position overrides the ground-level position passed at creation.
                envObj.transform.localPosition = this.gameObject.transform.localPosition;
                envObj.SetEnvScale(this.gameObject.transform.localScale);
                csSceneMgr.instance.GetGameManager().m_listBgObject.Add(envObj.gameObject);
                // Pathfinding is set up after the transform and scale are final.
                envObj.InitPathFind();
            }
        }
    }


    // Update is called once per frame
    void Update()
    {

        if (m_bActive)
        {
            m_bActive = false;
            Create();
        }
    }
}
