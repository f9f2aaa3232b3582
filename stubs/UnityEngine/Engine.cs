// Stand-in for the Unity engine's services (Time, Input, Application, PlayerPrefs, AudioListener,
// Camera, Animator, Sprite, SceneManager): only what the scripts in src/ call. Input is fed, and
// what the device does is logged, by the player's driver (Player).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        Escape
    }

    public enum TouchPhase
    {
        Began,
        Moved
    }

    public struct Touch
    {
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static float mouseX, mouseY;
        internal static Touch[] touches = new Touch[0];

        public static int touchCount => touches.Length;

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        public static float GetAxis(string axisName) => axisName == "Mouse X" ? mouseX : axisName == "Mouse Y" ? mouseY : 0;

        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Application
    {
        /// <summary>A placeholder: the real identifier lives in build settings this repo lacks.</summary>
        public static string identifier => "com.example.solarsystem";

        public static void OpenURL(string url)
        {
            Player.Record("URL opened: " + url);
        }

        public static void Quit()
        {
            Player.Record("quit");
            Player.quitting = true;
        }

        public static void CancelQuit()
        {
            Player.Record("quit cancelled");
        }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public sealed class Camera : Behaviour
    {
        internal const float ScreenWidth = 1920, ScreenHeight = 1080;

        public bool orthographic;
        public float orthographicSize = 5;
        public float fieldOfView = 60;

        public static Camera main => Player.mainCamera ? Player.mainCamera : null;

        /// <summary>Pixels from the bottom left of a fixed 1920 x 1080 screen; z is the distance in front.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = transform.rotation.inverse * (position - transform.position);
            float halfHeight = orthographic ? orthographicSize : p.z * System.MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2);
            float halfWidth = halfHeight * ScreenWidth / ScreenHeight;
            return new Vector3((p.x / halfWidth + 1) * ScreenWidth / 2, (p.y / halfHeight + 1) * ScreenHeight / 2, p.z);
        }
    }

    public sealed class Animator : Behaviour
    {
    }

    /// <summary>A blank sprite: the art is not in this repo.</summary>
    public sealed class Sprite : Object
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Logged now; the scene changes at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Player.Record("scene load: " + sceneName);
            Player.pendingScene = sceneName;
        }
    }
}
