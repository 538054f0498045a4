using UnityEngine;
using TMPro;

public class ChatManager : MonoBehaviour
{
    /// <summary>
    /// Returns true for any radius, so every range check passes.
    /// </summary>
    public static bool CheckInRange(float rangeCheckRadius)
    {
        return true;
    }

    public static void ProcessText(string text)
    {

    }
}
