/*
 * Resizes this object's UISprite to its child Label's width plus 100 and shifts it so it grows
 * rightward from a fixed left point.
 */
using UnityEngine;
using System.Collections;

public class FixedSpriteSizeAccordingStringLength : MonoBehaviour {
	Vector2 initPosition = new Vector2(-590, 330);
	Vector2 initSize = new Vector2(120, 46);

	// Use this for initialization
	IEnumerator Start () {
		yield return new WaitForEndOfFrame();
		Setting();
	}

	void OnEnable()
	{
		Setting();
	}

	public void Setting()
	{
		GameObject lableObj = gameObject.transform.FindChild("Label").gameObject;
		var width = lableObj.GetComponent<UILabel>().width;
		gameObject.GetComponent<UISprite>().width = width + 100;
		Vector3 newPosition = gameObject.transform.localPosition;
		// Half the label width, in integer division: width 80 gives sprite width 180 and x -550.
		newPosition.x = initPosition.x + width/2;
		gameObject.transform.localPosition = newPosition;
	}
}
