/*
 * Animates a dropped soul-stone item through a timed sequence. It tumbles to the ground, bounces,
 * rises toward the camera, opens in front of it with a sound, an effect and a message, and is then
 * handed to csDropMgr for removal. iTween moves two helper objects: Trans supplies position and y
 * rotation, and Scale's position is read as the item's scale. Countdowns set in Active fire the
 * stages at 0.3, 0.6, 2 and 3.2 seconds with Start's showTime of 2.
 */
using UnityEngine;
using System.Collections;

//-----------------------------------------------------------------------------
#region CLASS : 소울 스톤 아이템
//-----------------------------------------------------------------------------
public class csSoulStone : MonoBehaviour {
    DROP_ITEM_TYPE eType = DROP_ITEM_TYPE.SOUL_STONE;
    float DropTime, UpTime, OpenTime, DestroyTime;
    //---------------------------------------------------------
    GameObject Trans, Scale, Effect;
    MOVE_TYPE m_eDir;
    //---------------------------------------------------------
    void Start () {
        Trans = new GameObject("SoulStoneTrans");
        Scale = new GameObject("SoulStoneScale");

        // Active reads m_eDir, so Init has to be called before this Start runs, or the stone falls
        // with no sideways offset.
        Active(2f);
	}
    //---------------------------------------------------------
    public void Init(MOVE_TYPE eDir) {
        m_eDir = eDir;
    }
    //---------------------------------------------------------
	void Active(float showTime) {
        DropTime = 0.3f;
        UpTime = 0.6f;
        OpenTime = showTime;
        DestroyTime = showTime + 1.2f;

        Trans.transform.position = this.transform.position;
        Trans.transform.eulerAngles = Vector3.zero;

        // Stores the current scale in Scale's position; Update copies it back into localScale each
        // frame, which is what lets iTween.MoveTo animate scale.
        Scale.transform.position = this.transform.localScale;

        float x = 0;
        float z = 0;
        // LEFT shifts the landing point by +0.4 on x and +0.7 on z, and RIGHT by the opposite
        // amounts; any other direction drops straight down.
        switch(m_eDir)
        {
            case MOVE_TYPE.LEFT:
                x = 0.4f;
                z = 0.7f;
                break;
            case MOVE_TYPE.RIGHT:
                x = -0.4f;
                z = -0.7f;
                break;
        }

        Vector3[] path = new Vector3[2];
        path[0] = new Vector3(Trans.transform.position.x + x, Trans.transform.position.y + 0.2f, Trans.transform.position.z);
        // The first point lifts the stone 0.2 above its start, and the second sets y to 0, landing
        // it on the ground plane.
        path[1] = new Vector3(Trans.transform.position.x + x, 0, Trans.transform.position.z + z);

        iTween.MoveTo(Trans, iTween.Hash("path", path, "time", DropTime, "easetype", iTween.EaseType.linear));
        // 1080 degrees is three full turns over 0.6 s, which Update copies to the stone's y
        // rotation.
        iTween.RotateAdd(Trans, iTween.Hash("y", 1080f, "time", 0.6d, "easetype", iTween.EaseType.linear));
	}
    //---------------------------------------------------------
	void Update () {
        // Once the stone is parented to the camera at the open stage, its position is no longer
        // copied from Trans.
        if (this.transform.parent == null)
        {
            this.transform.position = Trans.transform.position;
        }
        this.transform.localEulerAngles = new Vector3(0, Trans.transform.eulerAngles.y, 0);
        this.transform.localScale = Scale.transform.position;
        if(Effect) {
            Effect.transform.position = this.gameObject.transform.position;
        }
		//--------------------------------------
		// 날아간다
		//--------------------------------------
        if(DropTime > 0) {
            DropTime -= Time.deltaTime;
            // The bounce path alternates between +0.015 and the current height three times over
            // 0.3 s.
            if(DropTime < 0) {
                Effect = csEffectMgr.instance.PlayEffect(EFFECT_TYPE.SOULSTONE_START, this.transform.position, null, MOVE_TYPE.NONE, false);

                Vector3[] path = new Vector3[6];

                path[0] = new Vector3(this.transform.position.x, this.transform.position.y + 0.015f, this.transform.position.z);
                path[1] = new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z);

                path[2] = new Vector3(this.transform.position.x, this.transform.position.y + 0.015f, this.transform.position.z);
                path[3] = new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z);

                path[4] = new Vector3(this.transform.position.x, this.transform.position.y + 0.015f, this.transform.position.z);
                path[5] = new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z);

                iTween.MoveTo(Trans, iTween.Hash("path", path, "time", 0.3f, "easetype", iTween.EaseType.easeInOutSine));
            }
        }
		//--------------------------------------
		// 열리고
		//--------------------------------------
		if(OpenTime > 0) {
			OpenTime -= Time.deltaTime;
			// From here the stone sits under the camera. Its scale tweens from 1 to 2.8 over 0.3
			// s, and ScaleEffect then settles it between 2.7 and 2.8.
			if(OpenTime <= 0) {
				csSoundMgr.instance.Play(SOUND_TYPE.SOUL_STONE);
				csDropMgr.instance.Finish(this.gameObject);
				this.transform.parent = Camera.main.transform;
				this.transform.position = new Vector3(Camera.main.transform.position.x,  0.1f, -0.5f);
				this.transform.localScale = new Vector3(1, 1, 1);
				Effect = csEffectMgr.instance.PlayEffect(EFFECT_TYPE.SOULSTONE_END, this.transform.position, null, MOVE_TYPE.NONE, false);
				Vector3[] path = new Vector3[2];
				path[0] = this.transform.localScale;
				path[1] = new Vector3(2.8f, 2.8f, 2.8f);
				iTween.MoveTo(Scale, iTween.Hash("path", path, "time", 0.3f, "easetype", iTween.EaseType.linear ));
				StartCoroutine("ScaleEffect");
				IronUI.MessageBox.ShowBattleMessage(60013);
			}
		}
        if (UpTime > 0)
        {
            UpTime -= Time.deltaTime;
            if (UpTime <= 0)
            {
                // Unparenting makes Update copy Trans's position again. The path runs to the
                // camera's x at height 0.2 and then 2, while the scale shrinks from 1 to 0.5 over
                // 0.5 s.
                this.transform.parent = null;
                Vector3[] path = new Vector3[3];
                path[0] = this.transform.position;
                path[1] = new Vector3(Camera.main.transform.position.x, 0.2f, -0.5f);
                path[2] = new Vector3(Camera.main.transform.position.x, 2, -0.5f);
                iTween.MoveTo(Trans, iTween.Hash("path", path, "time", 0.5f, "easetype", iTween.EaseType.linear ));
				Vector3[] path2 = new Vector3[2];
                path2[0] = new Vector3(1, 1, 1);
                path2[1] = new Vector3(0.5f, 0.5f, 0.5f);
				iTween.MoveTo(Scale, iTween.Hash("path", path2, "time", 0.5f, "easetype", iTween.EaseType.linear ));


            }
        }
        if (DestroyTime > 0)
        {
            DestroyTime -= Time.deltaTime;
            if (DestroyTime <= 0)
            {
				// At showTime + 1.2 s the pickup sound plays and csDropMgr removes the object.
				csSoundMgr.instance.Play(SOUND_TYPE.SOUL_STONE_GET);
                csDropMgr.instance.DestroyDropItem(this.gameObject);
            }
        }
    }
	IEnumerator ScaleEffect() {
        // Starts once the 0.3 s grow tween from the open stage has finished.
        yield return new WaitForSeconds(0.3f);
        Vector3[] path = new Vector3[2];
        path[0] = new Vector3(2.7f, 2.7f, 2.7f);
        path[1] = new Vector3(2.8f, 2.8f, 2.8f);
        iTween.MoveTo(Scale, iTween.Hash("path", path, "time", 0.15f, "easetype", iTween.EaseType.easeInQuad ));
	}
}
//-----------------------------------------------------------------------------
#endregion
