// Plain stand-in for the Unity engine: only what src/ and the host call.
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        public static Touch[] touches = { };
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }

    public class Camera
    {
        public static Camera main = new Camera();
        /// <summary>
        /// This stub divides screen coordinates by 100, so (720, 400) becomes (7.2, 4); in Unity
        /// the result depends on the camera.
        /// </summary>
        public Vector2 ScreenToWorldPoint(Vector2 p) => new Vector2(p.x / 100, p.y / 100);
    }

    public class Transform
    {
        public Vector2 position;
    }

    public class Rigidbody2D
    {
        public Transform transform;
        public Vector2 velocity;
        public Vector2 position => transform.position;
    }

    public class MonoBehaviour
    {
        public Transform transform;
        public object[] components;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
}
