/*
 * Lets any code show or hide the inspector-assigned desktop UI, recording the choice in activeUI.
 */
using UnityEngine;
using TMPro;

public class ComputerUIManager : MonoBehaviour
{
    public GameObject desktopUI;
    static GameObject desktop;

    void Start()
    {
        desktop = desktopUI;
    }

    public static void FlipDesktopUI(bool active)
    {
        desktop.SetActive(active);
        activeUI = active;
        
    }

    public static bool activeUI;
}
