/*
 * Holds the icons of one grid row and passes data to the icon at a column index, activating it
 * first; indexes past the array are ignored.
 */
using UnityEngine;

namespace IronInterface
{
    public class IronReinforceIconLine : MonoBehaviour
    {
        public IronReinforceIcon[] ReinforceIconList;
        //운영 객체
        public void SetIconData(int p_number, UIData p_data)
        {
            if (ReinforceIconList.Length > p_number)
            {
                ReinforceIconList[p_number].gameObject.SetActive(true);
                ReinforceIconList[p_number].OnDataFlow(p_data);
            }

        }
    }
}
