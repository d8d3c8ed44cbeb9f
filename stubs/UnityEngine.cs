// Stand-in for the Unity engine, which can't run here: only the members that the scripts and the
// example host call. There is no sound: an AudioSource keeps its clip, position and state.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public Transform transform;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            // The Transform is kept out of components, so GetComponent<Transform>() gives null,
            // unlike Unity.
            transform = new Transform { gameObject = this };
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components) {
                if (component is T found) return found;
            }
            return default;
        }

        // Calls the method of that name, private too, on each component that has one.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components) {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        Transform parentTransform;
        List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => parentTransform;
            // The old parent keeps this child and null throws, unlike Unity, which moves the child
            // and takes null as the root.
            set { parentTransform = value; value.children.Add(this); }
        }

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
    }

    public class AudioClip
    {
        public string name;
        public float length;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float time;
        public bool isPlaying;
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
