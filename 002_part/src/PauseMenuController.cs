using UnityEngine;

public class PauseMenuController : MonoBehaviour
{
  /// <summary>
  /// Public and parameterless so a pause-menu button can call it.
  /// </summary>
  public void Unpause()
  {
  }

  public void CloseGame()
  {
  }
}
