/*
 * Runs a light-flipping grid puzzle; each flip updates a shared lit count, and the puzzle is
 * solved when that count equals the number of lights.
 */
using UnityEngine;

public class LightPuzzleManager : MonoBehaviour
{
    public Lights[] lights;
    public int width;
    static Lights[] grid;
    static int activeCount;

    void Start()
    {
        grid = lights;
        activeCount = 0;
        // Row-major layout: with width 3, index 5 becomes (2, 1).
        for (int i = 0; i < lights.Length; i++)
            lights[i].SetIndex(i % width, i / width);
    }

    /// <summary>
    /// Reports solved once every light of the puzzle is on.
    /// </summary>
    public static bool GetSolved()
    {
        return activeCount == grid.Length;
    }

    public static void FlipLights(Lights light)
    {
        Vector2Int at = light.GetIndex();
        // Distance at most 1 picks the pressed light itself and its four orthogonal neighbours.
        foreach (Lights other in grid)
            if (System.Math.Abs(other.GetIndex().x - at.x) + System.Math.Abs(other.GetIndex().y - at.y) <= 1)
                other.FlipActive();
        
    }

    public static void IncrementActiveCount(bool increment)
    {
        activeCount += increment ? 1 : -1;
        
    }
}
