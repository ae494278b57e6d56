/*
 * Sorts a level's wall colliders into negative-x, positive-x, positive-z and negative-z slots and
 * turns the side walls into line obstacles. Awake scans the colliders under the navigation
 * object's parent. CheckConstrainRect then compares how wide the camera sees at the side walls
 * with the spacing between them. It either registers the walls as they are or adds angled copies
 * in front of them, then pushes WallRect and the side walls to the trigger manager and the main
 * camera.
 */
using UnityEngine;
using MLSpace;

public class WorldUtil : MonoBehaviour {

	public Navigation		m_ownNavigation = null;
	public Collider[]		Walls = new Collider[4]; 
	public Bounds			WallRect = new Bounds();

	void Awake() {
		// m_ownNavigation must be assigned; its parent is the search root, and inactive children
		// are skipped by default.
		Transform oTf	= m_ownNavigation.transform.parent;
		Collider[] ctlArray = oTf.GetComponentsInChildren<Collider>();
		for( int i = 0; i < ctlArray.Length; i ++ )
		{
			Collider c = ctlArray[i];
			if( c != null && c.isTrigger == false && c.gameObject.name == "Wall")
			{
				// A wall counts as running along x when its x half-extent beats y plus z, e.g.
				// extents (10,1,1): 10 > 2; a collider such as (3,2,2) matches neither test and is
				// ignored.
				if( c.bounds.extents.x > c.bounds.extents.y + c.bounds.extents.z )
				{
					if( c.bounds.center.z > 0 )
					{
						Walls[2] = c;
					}else
					{
						Walls[3] = c;
					}
					// Only x-running walls grow WallRect here; a default Bounds is a zero box at
					// the origin, so the origin always stays inside.
					WallRect.Encapsulate( c.transform.position );
				}else if( c.bounds.extents.z > c.bounds.extents.x + c.bounds.extents.y )
				{
					if( c.bounds.center.x < 0 )
					{
						Walls[0] = c;
					}else
					{
						Walls[1] = c;
					}
				}
			}
		}

		GAME_SCENE_TYPE SceneType = csSceneMgr.instance.GetNextSceneType ();
		if (SceneType == GAME_SCENE_TYPE.LOBBY) {
			AddFrontWallMap (new Vector3 (0, 0, -0.6f), new Vector3 (0, 0, -0.6f), new Vector3 (0, -40, 0), new Vector3 (0, 40, 0));
		}
	}

	public void CheckConstrainRect()
	{
		Collider wall1 = Walls [0];
		Collider wall2 = Walls [1];
		if (wall1 == null || wall2 == null)
			return;

		if (wall1.gameObject.GetComponent<MLSpace.ObstacleUnit> () != null ||
			wall2.gameObject.GetComponent<MLSpace.ObstacleUnit> () != null)
			return;

		float camFar = Camera.main.farClipPlane;
		// Frustum height at the far plane is 2·far·tan(fov/2), e.g. fov 60 and far 100 give about
		// 115.5; multiplying by aspect gives the width.
		float camFarHeight = 2.0f * camFar * Mathf.Tan( Camera.main.fieldOfView * 0.5f * Mathf.Deg2Rad );
		float camFarWidth = camFarHeight * Camera.main.aspect;

		Vector3 t1 = wall1.transform.position;
		Vector3 c1 = Camera.main.transform.position;
		Vector3 t2 = wall2.transform.position;
		c1.x = t1.x;
		// The walls and camera are flattened to y=0 and the camera takes wall1's x, so d is a pure
		// z distance.
		c1.y = t2.y = c1.y = t1.y = 0;


		float d = Vector3.Distance (t1, c1);
		// Scales the far-plane width down to depth d plus the wall's z half-extent, which gives
		// the visible width at the wall.
		float w = (d + wall1.bounds.extents.z) * camFarWidth / Camera.main.farClipPlane;

		// When the view is at least as wide as the wall spacing, the walls are registered
		// unchanged and the slots are emptied, so the camera gets null walls below.
		if (w >= Vector3.Distance (t1, t2)) {
			NotAddFrontWallMap ();
			RemoveWalls ();
		} else { 
			Vector3 r1 = new Vector3 (0, 0, -1.5f);
			Vector3 r2 = new Vector3 (0, 0, -1.3f);
			AddFrontWallMap (r1, r2, new Vector3 (0, -40, 0), new Vector3 (0, 40, 0));
		}

		CustomCamera CamCtrl = Camera.main.GetComponent<CustomCamera>();
		csTriggerMgr.instance.MapRect = WallRect;
		CamCtrl.ColliderWalls[0] = Walls[0];
		CamCtrl.ColliderWalls[1] = Walls[1];
	}

	private void AddFrontWallMap(Vector3 offsetLeft, Vector3 offsetRight, Vector3 leftRot, Vector3 rightRot) {
		int idx = 0;
		if (Walls [idx] != null) {
			Collider left = CopyCollider (Walls [idx].gameObject, "objectWall", offsetLeft, leftRot);
			WallRect.Encapsulate (left.transform.position);
			AddObstable (left);
			AddObstable (Walls [idx]);
		}
		idx = 1;
		if (Walls [idx] != null) {
			Collider right = CopyCollider (Walls [idx].gameObject, "objectWall", offsetRight, rightRot);
			WallRect.Encapsulate (right.transform.position);
			AddObstable (right);
			AddObstable (Walls [idx]);
		}
	}

	private void NotAddFrontWallMap() {
		int idx = 0;
		if (Walls [idx] != null) {
			WallRect.Encapsulate (Walls[idx].transform.position);
			AddObstable (Walls [idx]);
		}
		idx = 1;
		if (Walls [idx] != null) {
			WallRect.Encapsulate (Walls[idx].transform.position);
			AddObstable (Walls [idx]);
		}
	}
	/// <summary>
	/// Removes the walls.
	/// </summary>
	private void RemoveWalls() {
		for (int i = 0; i < Walls.Length; i++) {
			Walls [i] = null;
		}
	}

	private Collider CopyCollider(GameObject parent, string name, Vector3 offset, Vector3 rot) {
		// The copy is parented under the original wall with rotation rot, then placed at offset in
		// that wall's local space.
		GameObject obj = GameObject.Instantiate (parent) as GameObject;
		GameUtility.AddChild (obj.transform, parent.transform, 
			Vector3.zero, Quaternion.Euler (rot), Vector3.one);
		obj.transform.localPosition = offset;
		Collider col = obj.GetComponent<Collider> ();
		return col;
	}

	private void AddObstable(Collider col) {
		GameUtility.SetLayer (col.gameObject, LayerMask.NameToLayer("WORLD"));

		MLSpace.ObstacleUnit obsUnit = col.gameObject.AddComponent<MLSpace.ObstacleUnit>();
		obsUnit.obstacleType = ObstacleType.Line;
		// The obstacle line runs between opposite corners of the collider's world bounds.
		obsUnit.point1 = col.bounds.min;
		obsUnit.point2 = col.bounds.max;
		ObstacleManager.AddObstacle (obsUnit);
	}
}
