using UnityEngine;
using TMPro;

public class ChatManager : MonoBehaviour
{
    public Transform player;
    static Transform playerTransform;

    void Start()
    {
        playerTransform = player;
    }

    /// <summary>
    /// Returns true when the mouse pointer lies within the radius of the player.
    /// </summary>
    public static bool CheckInRange(float rangeCheckRadius)
    {
        Vector3 mouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        return Vector2.Distance(mouse, playerTransform.position) <= rangeCheckRadius;
    }

    public static void ProcessText(string text)
    {
        Chatbox.SetText(text);
        Chatbox.SetActive(true);

    }
}
