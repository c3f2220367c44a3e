// Stand-in for Unity, ControlFreak2 and UFE.
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class GameObject {
        public bool activeSelf = true;
        public MonoBehaviour[] components;
        public void SetActive(bool value) {
            activeSelf = value;
        }
        public T GetComponent<T>() {
            // Throws when no component matches, unlike Unity, which returns null.
            return components.OfType<T>().First();
        }
    }
    public class MonoBehaviour {
        public GameObject gameObject = new();
        public bool enabled = true;
        public MonoBehaviour() {
            gameObject.components = new[] { this };
            SendMessage("Awake");
            SendMessage("OnEnable");
        }
        public void SendMessage(string name) {
            // Finds only non-public methods of this one component, while Unity also calls public
            // ones, on every component of the object.
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
    public struct Color { }
}

namespace UnityEngine.UI {
    public class Image : MonoBehaviour {
        public Color color;
    }
}

namespace UnityEngine.SceneManagement { }

namespace ControlFreak2 {
    public static class CF2Input {
        public static string[] touched = { };
        public static float GetAxis(string name) {
            return GetButton(name) ? 1 : 0;
        }
        public static float GetAxisRaw(string name) {
            return GetAxis(name);
        }
        public static bool GetButton(string name) {
            return touched.Contains(name);
        }
    }
    public class TouchButton : UnityEngine.MonoBehaviour { }
}

public static class UFE {
    public class Player {
        public float currentGaugePoints;
        public float maxGaugePoints = 100;
    }
    static Player player1 = new();
    public static Player GetPlayer1() {
        return player1;
    }
}

public class CharacterInfo { }

public class GlobalInfo {
    public CharacterInfo[] characters;
}
