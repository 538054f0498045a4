using TMPro;
using UnityEngine.UI;
using UnityEngine;

public class Chatbox : MonoBehaviour
{
    public static void SetActive(bool state)
    {
        
    }

    /// <summary>
    /// Returns true whatever SetActive was last given, so callers always see the chat box as
    /// active.
    /// </summary>
    public static bool IsActive()
    {
        return true;
    }
    
    public static void SetText(string text){
    }

}
