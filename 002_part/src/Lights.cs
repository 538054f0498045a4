using UnityEngine;

public class Lights : MonoBehaviour
{
    public void FlipActive()
    {
        return;
    }

    public bool GetActive()
    {
        return true;
    }

    public void SetIndex(int x, int y)
    {
        return;
    }

    /// <summary>
    /// Returns (0, 0) for every light, whatever SetIndex was given.
    /// </summary>
    public Vector2Int GetIndex()
    {
        return new Vector2Int();
    }
}
