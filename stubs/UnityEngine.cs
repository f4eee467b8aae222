// Stand-in for the Unity engine: only the members that the scripts call, plus what a host needs to
// set a scene up. It renders nothing and runs no physics; the example calls what the engine would.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Only the flag changes in this stub; Unity also runs OnEnable or OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake runs on the new component in this stub, unlike Unity.
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Transform parent;
        public Transform root { get { return parent == null ? this : parent.root; } }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
    }

    public class Camera : Component
    {
        public bool enabled = true;
    }

    public class ParticleSystem : Component
    {
        public Color startColor;
    }

    public class MeshRenderer : Component
    {
        /// <summary>
        /// A plain field in this stub; Unity's material getter hands back a copy made for this
        /// renderer.
        /// </summary>
        public Material material = new Material();
    }

    public class Material
    {
        public Color color;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color black { get { return new Color(0, 0, 0); } }
        public static Color yellow { get { return new Color(1, 1, 0); } }
        public static Color cyan { get { return new Color(0, 1, 1); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }

        public override string ToString()
        {
            // Prints floats such as RGBA(1, 0, 0, 1), where Unity prints three decimals.
            return FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Shader
    {
    }

    public class Mesh
    {
    }

    public class Texture2D
    {
    }
}

namespace UnityEngine.UI
{
    // A namespace reaches another assembly only through a type in it.
    internal class Placeholder
    {
    }
}
