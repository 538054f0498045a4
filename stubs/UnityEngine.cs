// Stand-in for the game engine: only the members that the project calls; it keeps what the scripts ask of it.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeFieldAttribute : Attribute { }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();

        // Calls the script's method of that name, if any, as the engine calls Start.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 operator *(Vector2 v, float d) => new(v.x * d, v.y * d);
        public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
        public static float Distance(Vector2 a, Vector2 b) => float.Hypot(a.x - b.x, a.y - b.y);
    }

    public record struct Vector2Int(int x, int y);

    public record struct Vector3(float x, float y, float z);

    public class Transform { public Vector3 position; }

    // No renderer: a screen point maps to the same world point.
    public class Camera
    {
        public static Camera main = new();
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Input { public static Vector3 mousePosition; }

    public class Sprite { public string name; }

    public class SpriteRenderer { public Sprite sprite; }

    public class Rigidbody2D { public Vector2 velocity; }

    public static class Time { public static float timeScale = 1f; }

    public static class Application
    {
        public static bool quitRequested;
        public static void Quit() { quitRequested = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        public static void LoadScene(string sceneName) { loadedScene = sceneName; }
    }
}

namespace UnityEngine.UI { }
namespace UnityEngine.UIElements { }
namespace UnityEngine.Rendering { }

namespace TMPro { public class TMP_Text { public string text; } }
