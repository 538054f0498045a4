using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SlideBlock : MonoBehaviour
{
    /// <summary>
    /// SerializeField is redundant on a public field, since Unity serializes public fields anyway.
    /// </summary>
    [SerializeField]
    public bool isEmpty;
    public int currentPos;

    public void Swap()
    {
        
    }

    public int GetCorrectPos(){
        return 1;
    }

    public void SetIsCorrect(bool state)
    {
        
    }

    /// <summary>
    /// Always true, so every block counts as correct.
    /// </summary>
    public bool IsCorrect() {
        return true;
    }

    public int GetIndex()
    {
        // Returns 1 for every block, whatever SetIndex was given.
        return 1;
    }

    public void SetIndex(int index)
    {
        
    }
}
