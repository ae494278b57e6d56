// Stand-in for NGUI's UIAtlas: the texture atlas a prefab holds, known here by the prefab only.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
