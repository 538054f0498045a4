using UnityEngine;
using TMPro;

public class ComputerUIManager : MonoBehaviour
{
    public static void FlipDesktopUI(bool active)
    {
        
    }

    /// <summary>
    /// Static, so one value is shared by every ComputerUIManager instance.
    /// </summary>
    public static bool activeUI;
}
