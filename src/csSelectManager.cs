/*
 * Quits the application on Escape when IronInput confirms the escape key.
 */
using UnityEngine;

public class csSelectManager : csGameManager_Root
{
	void Start()
	{
	}
	
	void Update()
	{
		if( Input.GetKeyDown(KeyCode.Escape))
			if(IronUI.IronInput.IsEscapeKey())
				Application.Quit();
	}

	void OnGUI()
	{
	}
}
