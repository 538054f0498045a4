/*
 * Start stores the hacking screen statically so FlipHackingScreen can toggle it from any code.
 */
using UnityEngine;

public class Hacking : MonoBehaviour
{
    public GameObject hackingScreen;
    static GameObject screen;

    void Start()
    {
        screen = hackingScreen;
    }

    public static void FlipHackingScreen(bool active)
    {
        screen.SetActive(active);
        
    }
}
