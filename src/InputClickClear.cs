/*
 * On click, empties the UIInput's label text and value, but only when ClearLocIndex is nonzero and
 * the label still equals the localized text for that index.
 */
using UnityEngine;

public class InputClickClear : MonoBehaviour 
{
    public int ClearLocIndex;
    void OnClick()
    {
        if (ClearLocIndex != 0 &&
            this.GetComponent<UIInput>().label.text.Equals(Localization.Get(ClearLocIndex.ToString())))
        {
            UIInput input = this.GetComponent<UIInput>();
            string clear = string.Empty;
            this.GetComponent<UIInput>().label.text = clear;
            input.value = clear;
        }
    }

}
