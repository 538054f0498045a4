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
    public int correctPos;
    bool isCorrect;
    static SlideBlock empty;

    void Start()
    {
        if (isEmpty) empty = this;
        SetIndex(currentPos);
    }

    public void Swap()
    {
        int pos = currentPos;
        SetIndex(empty.currentPos);
        empty.SetIndex(pos);
        
    }

    public int GetCorrectPos(){
        return correctPos;
    }

    public void SetIsCorrect(bool state)
    {
        isCorrect = state;
        
    }

    /// <summary>
    /// True while the block stands in its correct slot.
    /// </summary>
    public bool IsCorrect() {
        return isCorrect;
    }

    public int GetIndex()
    {
        // Returns the slot the block stands in, as SetIndex gave it.
        return currentPos;
    }

    public void SetIndex(int index)
    {
        currentPos = index;
        SetIsCorrect(index == correctPos);
        
    }
}
