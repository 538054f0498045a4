using UnityEngine;

public class LightPuzzleManager : MonoBehaviour
{
    /// <summary>
    /// Always reports solved, so anything gated on it proceeds at once.
    /// </summary>
    public static bool GetSolved()
    {
        return true;
    }

    public static void FlipLights(Lights light)
    {
        
    }

    public static void IncrementActiveCount(bool increment)
    {
        
    }
}
