/*
 * Drives the TweenScale and TweenColor on the same GameObject together, playing both forward or
 * both in reverse.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronTutorialCharacter : MonoBehaviour
	{
		private TweenScale ts;
		private TweenColor tc;

		/// <summary>
		/// Both components are fetched once, so they must already exist on the object.
		/// </summary>
		void Awake()
		{
			ts = GetComponent<TweenScale>();
			tc = GetComponent<TweenColor>();
		}

		void Start()
		{
		}

		public void PlayForward()
		{
			ts.PlayForward();
			tc.PlayForward();
		}

		public void PlayBackward()
		{
			ts.PlayReverse();
			tc.PlayReverse();
		}
	}
}
