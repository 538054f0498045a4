using TMPro;
using UnityEngine.UI;
using UnityEngine;

public class Chatbox : MonoBehaviour
{
    public TMP_Text textField;
    static GameObject box;
    static TMP_Text boxText;

    void Start()
    {
        box = gameObject;
        boxText = textField;
    }

    public static void SetActive(bool state)
    {
        box.SetActive(state);
        
    }

    /// <summary>
    /// Returns what SetActive was last given, so callers see whether the chat box is
    /// active.
    /// </summary>
    public static bool IsActive()
    {
        return box.activeSelf;
    }
    
    public static void SetText(string text){
        boxText.text = text;
    }

}
