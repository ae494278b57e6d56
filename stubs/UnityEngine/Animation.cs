// Stand-ins for Unity's animation and character movement. No animation clip is played: a state
// that the game plays is over at once.
namespace UnityEngine
{
	public class RuntimeAnimatorController : Object
	{
	}

	public enum AnimatorCullingMode
	{
		AlwaysAnimate,
		CullUpdateTransforms,
		CullCompletely
	}

	public struct AnimatorStateInfo
	{
		public float normalizedTime { get; internal set; }
	}

	public class Animator : Behaviour
	{
		/// <summary>The controller asset the animator was made with: a blank placeholder.</summary>
		public RuntimeAnimatorController runtimeAnimatorController = new RuntimeAnimatorController();
		public AnimatorCullingMode cullingMode;
		public float speed = 1f;

		/// <summary>The state played last.</summary>
		public string CurrentState { get; private set; }

		public void Play(string stateName)
		{
			CurrentState = stateName;
		}

		public void CrossFade(string stateName, float transitionDuration)
		{
			CurrentState = stateName;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			AnimatorStateInfo info = new AnimatorStateInfo();
			info.normalizedTime = 1f;
			return info;
		}
	}

	public class CharacterController : Collider
	{
		public float radius = 0.5f;
		public float height = 2f;
	}
}
