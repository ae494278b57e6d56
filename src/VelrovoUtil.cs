using UnityEngine;

/// <summary>
/// Button handlers that open the publisher's store page and social page outside the game.
/// </summary>
public class VelrovoUtil : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnClickVelrovoGoogle()
	{
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}

	public void OnClickVelrovoFacebook()
	{
		Application.OpenURL ("https://www.facebook.com/examplepublisher");
	}
}
