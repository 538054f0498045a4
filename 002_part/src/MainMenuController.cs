using UnityEngine;

public class MainMenuController : MonoBehaviour
{
    /// <summary>
    /// Public and parameterless so a Unity UI button can call it.
    /// </summary>
    public void GoToLevel() {
    }

    public void Quit() {
    }
}
