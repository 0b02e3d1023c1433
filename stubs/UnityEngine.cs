// Stand-in for the Unity engine, not the engine itself: only the members that the scripts, the start and
// the tests call, under Unity's own names. It does the engine's part that the scripts rely on: Awake is
// sent when a component is added, coroutines wait on an engine clock that Time.Advance moves on, and a
// UIDocument builds its elements from the UXML that it is given.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> all = new List<Object>();
        public string name;

        protected Object() => all.Add(this);

        /// <summary>
        /// Returns every object ever made, inactive ones included, and none is ever removed;
        /// Unity's FindObjectsOfType leaves inactive objects out.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object => all.OfType<T>().ToArray();

        // Components are not copied: no prefab of the scene carries any.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)");
            clone.transform.position = position;
            return clone;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Awake is sent at once even on an inactive object, and Start is never sent; Unity holds
        /// Awake back until the object is active and sends Start before its first frame.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Time.Resume(routine);
    }

    public static class Time
    {
        static readonly List<(float at, IEnumerator routine)> waiting = new List<(float, IEnumerator)>();
        public static float time { get; private set; }

        internal static void Resume(IEnumerator routine)
        {
            // Only WaitForSeconds may be yielded: yield return null throws InvalidCastException
            // here, where Unity waits one frame.
            if (routine.MoveNext())
                waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
        }

        // The engine's frame loop: moves the clock on, resuming each coroutine whose wait is over.
        public static void Advance(float seconds)
        {
            float end = time + seconds;
            while (waiting.Count > 0 && waiting.MinBy(w => w.at) is var next && next.at <= end)
            {
                waiting.Remove(next);
                time = next.at;
                Resume(next.routine);
            }
            time = end;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    // main is the camera made last, standing for the main camera of the newest scene.
    public class Camera : Component
    {
        public static Camera main => FindObjectsOfType<Camera>().LastOrDefault();
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class MeshRenderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class Material
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public static Quaternion identity => default;
    }

    public struct LayerMask { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active;
        /// <summary>
        /// The scene counts as loaded at once in this stub; Unity loads it in the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => active = new Scene { buildIndex = sceneBuildIndex };
        public static Scene GetActiveScene() => active;
    }
}

namespace UnityEngine.UIElements
{
    public class UIDocument : MonoBehaviour
    {
        VisualElement root;
        public VisualTreeAsset visualTreeAsset;
        public VisualElement rootVisualElement => root ??= visualTreeAsset.CloneTree();
    }

    public class VisualTreeAsset
    {
        readonly XElement uxml;

        // The engine's import of a .uxml file.
        public VisualTreeAsset(string uxmlPath) => uxml = XElement.Load(uxmlPath);

        internal VisualElement CloneTree() => Build(uxml);

        static VisualElement Build(XElement element)
        {
            var built = element.Name.LocalName == "Label" ? new Label { text = (string)element.Attribute("text") } : new VisualElement();
            built.children.AddRange(element.Elements().Select(Build));
            return built;
        }
    }

    public class VisualElement
    {
        internal readonly List<VisualElement> children = new List<VisualElement>();

        public T Q<T>() where T : VisualElement => this as T ?? children.Select(c => c.Q<T>()).FirstOrDefault(found => found != null);
    }

    public class Label : VisualElement
    {
        public string text;
    }
}
