// Stand-in for the Spine runtime's SkeletonAnimation component: a skeleton and its animation
// state. Nothing is drawn or animated.
using UnityEngine;

namespace Spine.Unity
{
	public class SkeletonAnimation : MonoBehaviour
	{
		public Skeleton skeleton = new Skeleton();
		public AnimationState state = new AnimationState();
	}
}
