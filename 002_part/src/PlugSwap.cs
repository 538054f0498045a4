using UnityEngine;

public class PlugSwap : MonoBehaviour
{
    /// <summary>
    /// Static, so callers reach it without holding a PlugSwap reference.
    /// </summary>
    public static void UnplugPlugSprite()
    {
        
    }
}
