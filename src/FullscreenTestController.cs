/*
 * Declares an empty component with no fields or behaviour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class FullscreenTestController : MonoBehaviour
{
}
