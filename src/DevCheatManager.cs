/*
 * Attaches the developer console and the cheat command components to the singleton's object,
 * toggles the console on a four-finger touch, and hands out cheat components by type.
 */
using UnityEngine;

public class DevCheatManager : MonoSingletonWithCreateDontDestory<DevCheatManager>
{
    public void Init()
    {
        //콘솔 추가

        if (gameObject.GetComponent<DevConsole.Console>() == null)
        {
            // Because of the Console check, a later Init call adds no duplicate components.
            gameObject.AddComponent<DevConsole.Console>();
            gameObject.AddComponent<CheatGoods>();
            gameObject.AddComponent<CheatDungeon>();
            gameObject.AddComponent<CheatHero>();
            gameObject.AddComponent<CheatEtc>();
        }
    }

    void Update()
    {
        Touch[] fingerTouches = Input.touches;
        if (fingerTouches.Length > 3)
        {
            // Index 3 is the fourth finger; the console toggles only on the frame that touch
            // begins.
            if (fingerTouches[3].phase == TouchPhase.Began)
            {
                DevConsole.Console.ToogleDevConsole();
            }
        }
    }

    public static T GetCheat<T>() where T : Component
    {
        // Returns null when the singleton is not valid, rather than going through Instance.
        if (IsValid() == true)
            return Instance.GetComponent<T>();

        return null;
    }
}
