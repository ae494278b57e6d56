/*
 * Spawns the configured monster through the PvE manager when m_bActive is set. It either places
 * the monster at a random point inside this object's collider footprint or at this object's exact
 * position.
 */
using UnityEngine;
using System;

public class MonsterCreater : MonoBehaviour
{
    public int m_nMonsterID;
    public int m_nLevel;
    private ResMonster m_ownResMonster;
    public string m_strName;
    public bool m_bActive = false;
    public AVATAR_CLASS m_eAvatar;

    // Use this for initialization
    void Start()
    {
        // The monster resource is cached here, so Create and CreatePC rely on Start having run.
        m_ownResMonster = ResourceManager.instance.GetResMonster(m_nMonsterID);

    }

    public void Init(GameObject objData)
    {

    }

    public void Create()
    {
        if (csPveManager.instance != null)
        {
            // The footprint is shrunk to 90%. For example, a collider 10 wide gives x from
            // position minus 4.5 to position plus 4.5, with y fixed at 0.
            Vector3 vecMobSize = this.GetComponent<Collider>().bounds.size * 0.9f;
            Vector3 newPos = new Vector3(this.transform.position.x - vecMobSize.x * 0.5f + UnityEngine.Random.Range(0.0f, vecMobSize.x), 0.0f,
                                        this.transform.position.z - vecMobSize.z * 0.5f + UnityEngine.Random.Range(0.0f, vecMobSize.z));
            csPveManager.instance.CreateMonster(m_ownResMonster, newPos, m_eAvatar,10);
        }

    }

    public void CreatePC()
    {
        if (csPveManager.instance != null)
            csPveManager.instance.CreateMonster(m_ownResMonster, this.transform.position, m_eAvatar,10);
    }


    // Update is called once per frame
    void Update()
    {

        if (m_bActive)
        {
            // Create runs once, and then the flag clears.
            Create();
            m_bActive = false;
        }
    }
}
