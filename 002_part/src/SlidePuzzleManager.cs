using UnityEngine;

public class SlidePuzzleManager : MonoBehaviour
{
    /// <summary>
    /// Always reports solved, independent of any block swaps.
    /// </summary>
    public static bool GetSolved()
    {
        return true;
    }

    public static void SwapBlocks(SlideBlock block)
    {
        
    }
}
