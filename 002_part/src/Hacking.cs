using UnityEngine;

public class Hacking : MonoBehaviour
{
    /// <summary>
    /// Static, so it needs no scene reference to the Hacking object.
    /// </summary>
    public static void FlipHackingScreen(bool active)
    {
        
    }
}
