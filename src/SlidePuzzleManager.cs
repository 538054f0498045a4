/*
 * Swaps a block with the empty slot only when the two are adjacent in a row-major grid of the
 * given width.
 */
using UnityEngine;

public class SlidePuzzleManager : MonoBehaviour
{
    public SlideBlock[] blocks;
    public int width;
    static SlideBlock[] puzzle;
    static int size;

    void Start()
    {
        puzzle = blocks;
        size = width;
    }

    /// <summary>
    /// Reports solved once every block stands in its correct slot.
    /// </summary>
    public static bool GetSolved()
    {
        return System.Array.TrueForAll(puzzle, block => block.IsCorrect());
    }

    public static void SwapBlocks(SlideBlock block)
    {
        int from = block.GetIndex(), to = System.Array.Find(puzzle, other => other.isEmpty).GetIndex();
        // With width 3, slots 2 and 3 differ by 1 but lie in different rows, so they don't swap.
        if (System.Math.Abs(from - to) == size || (System.Math.Abs(from - to) == 1 && from / size == to / size))
            block.Swap();
        
    }
}
