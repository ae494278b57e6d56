/*
 * Tracks in m_bPress whether this object is held down: OnPress sets it true on press and false on
 * release.
 */
using UnityEngine;
namespace IronInterface
{
    public class CounterButtonEvent : MonoBehaviour {
        public IronPopupCounter m_pMainWondow;
        private bool m_bPress;

        void OnPress(bool isPressed)
        {
            if (isPressed)
            {
               m_bPress = true;
            }
            else
            {
                m_bPress = false;
            }
        }
	
	    // Update is called once per frame
	    void Update () {
	
	    }
    }
}
