// A plain stand-in for the Unity engine: the members that the scripts call.
namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public class Transform { public Vector3 position; }

    public class MonoBehaviour
    {
        public static decimal time;
        public static List<(MonoBehaviour target, string method, decimal due)> pending = new();
        public Transform transform = new();
        public bool enabled = true;
        public void Invoke(string method, float delay) => pending.Add((this, method, time + (decimal)delay));
    }

    public class Rigidbody
    {
        public Vector3 force;
        public void AddForce(float x, float y, float z) => force += new Vector3(x, y, z);
    }

    public enum KeyCode { A, D }

    public static class Input
    {
        public static string keys;
        /// <summary>
        /// This is true for every step whose keys contain the key's name, unlike Unity, where it is
        /// true only in the frame of the press.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString());
    }

    public class Collider { public string tag; public bool CompareTag(string tag) => this.tag == tag; }
    public class Collision { public Collider collider; }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        public static string loading = GetActiveScene().name;
        public static Scene GetActiveScene() => new("Main");
        public static void LoadScene(string name) => loading = name;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI { public string text; }
}
