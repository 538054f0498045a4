/*
 * Menu button handlers load the scene named in levelName or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuController : MonoBehaviour
{
    public string levelName;

    public void GoToLevel() {
        SceneManager.LoadScene(levelName);
    }

    public void Quit() {
        Application.Quit();
    }
}
