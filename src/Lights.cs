using UnityEngine;

public class Lights : MonoBehaviour
{
    bool active;
    Vector2Int index;

    public void FlipActive()
    {
        active = !active;
        LightPuzzleManager.IncrementActiveCount(active);
    }

    public bool GetActive()
    {
        return active;
    }

    public void SetIndex(int x, int y)
    {
        index = new Vector2Int(x, y);
    }

    /// <summary>
    /// Returns the light's (x, y) on the grid, as SetIndex gave it.
    /// </summary>
    public Vector2Int GetIndex()
    {
        return index;
    }
}
