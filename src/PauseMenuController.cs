/*
 * Unpause hides the pause menu and restores normal time scale; CloseGame quits.
 */
using UnityEngine;

public class PauseMenuController : MonoBehaviour
{
  public GameObject pauseMenu;

  public void Unpause()
  {
    pauseMenu.SetActive(false);
    Time.timeScale = 1f;
  }

  public void CloseGame()
  {
    Application.Quit();
  }
}
