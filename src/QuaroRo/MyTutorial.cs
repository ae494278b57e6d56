namespace QuaroRo
{
	/// <summary>
	/// The tutorial's battle: skipping it goes on to the tutorial's next part in the lobby.
	/// </summary>
	public class MyTutorial
	{
		public void SkipTutorialBattle()
		{
			IContents.IsTutorialBattle = false;
			IContents.TutorialStep = eTutorialStep.NicName_1_Start;
			if (csSceneMgr.instance != null)
				csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.LOBBY);
		}
	}
}
