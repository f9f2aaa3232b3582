// The player's driver, part of the engine stand-in and not Unity API: it plays the Unity player's part
// for the host (example/) and the tests. The scene stand-in fills a script's public fields, frames run
// Start, Update and Invoke, input holds for one frame, scene loads unload what is not kept, and a log
// records what the player and the device did. Nothing in src/ uses it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static Camera mainCamera;
        internal static string pendingScene;
        internal static bool quitting;
        static readonly List<(MonoBehaviour script, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        static double time;
        static Touch[] lastTouches = new Touch[0];
        static GameObject mouseTarget;
        static string mouseMessage;

        /// <summary>What the player and the device did, in order: scene loads, URLs, quit, activities, ads.</summary>
        public static readonly List<string> Log = new List<string>();

        /// <summary>Every object of the scene, active or not.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>True once the app has called Application.Quit.</summary>
        public static bool Quit => quitting;

        public static void Record(string line)
        {
            Log.Add(line);
        }

        /// <summary>A new run: empty log, prefs and input, volume 1, and a first scene holding only its MainCamera.</summary>
        public static void Reset()
        {
            objects.ToList().ForEach(Object.Destroy);
            Log.Clear();
            invokes.Clear();
            PlayerPrefs.values.Clear();
            AudioListener.volume = 1;
            pendingScene = null;
            quitting = false;
            time = 0;
            lastTouches = new Touch[0];
            NewScene();
        }

        /// <summary>Every PlayerPrefs value set in this run.</summary>
        public static IReadOnlyDictionary<string, int> Prefs => PlayerPrefs.values;

        public static GameObject Find(string name)
        {
            return objects.FirstOrDefault(o => o.name == name);
        }

        /// <summary>The scene's component of this type, on an active object or not.</summary>
        public static Component Find(Type componentType)
        {
            return objects.SelectMany(o => o.components).FirstOrDefault(componentType.IsInstanceOfType);
        }

        /// <summary>The scene stand-in: a new object, named after the first script, holding these scripts,
        /// their unset public fields filled before Awake runs, as a scene load does.</summary>
        public static GameObject Add(params Type[] scripts)
        {
            var gameObject = new GameObject(scripts[0].Name);
            List<Component> added = scripts.Select(gameObject.Create).ToList();
            added.ForEach(Fill);
            added.ForEach(Awake);
            return gameObject;
        }

        public static T Add<T>() where T : MonoBehaviour
        {
            return Add(typeof(T)).GetComponent<T>();
        }

        /// <summary>Adds a component to an object; a script gets its fields filled, then its Awake.</summary>
        public static Component Attach(GameObject gameObject, Type componentType)
        {
            Component component = gameObject.Create(componentType);
            Fill(component);
            Awake(component);
            return component;
        }

        /// <summary>One frame: Start where due and Update on the enabled scripts of active objects, then
        /// the Invokes that are due, then a pending scene load. Input given for it ends with it.</summary>
        public static void Frame(float seconds = 1f / 60)
        {
            Time.deltaTime = seconds;
            time += seconds;
            try
            {
                foreach (MonoBehaviour script in Running().Where(s => !s.started))
                {
                    script.started = true;
                    Send(script, "Start");
                }
                if (mouseTarget)
                {
                    mouseTarget.components.OfType<MonoBehaviour>().ToList().ForEach(s => Send(s, mouseMessage));
                }
                foreach (MonoBehaviour script in Running())
                {
                    if (script && script.enabled && script.gameObject.activeSelf)
                    {
                        Send(script, "Update");
                    }
                }
                foreach (var call in invokes.Where(c => c.due <= time + 1e-6).OrderBy(c => c.due).ToList())
                {
                    invokes.Remove(call);
                    if (call.script)
                    {
                        Send(call.script, call.method);
                    }
                }
                if (pendingScene != null)
                {
                    pendingScene = null;
                    objects.Where(o => !o.kept).ToList().ForEach(Object.Destroy);
                    NewScene();
                }
            }
            finally
            {
                Input.keysDown.Clear();
                Input.mouseX = Input.mouseY = 0;
                lastTouches = Input.touches;
                Input.touches = new Touch[0];
                mouseTarget = null;
            }
        }

        public static void Key(KeyCode key)
        {
            Input.keysDown.Add(key);
            Frame();
        }

        /// <summary>One frame with fingers at these screen points: Began where there was no finger the
        /// frame before, else Moved.</summary>
        public static void Touches(params Vector2[] fingers)
        {
            Input.touches = fingers.Select((p, i) => i < lastTouches.Length
                ? new Touch { position = p, deltaPosition = p - lastTouches[i].position, phase = TouchPhase.Moved }
                : new Touch { position = p, phase = TouchPhase.Began }).ToArray();
            Frame();
        }

        public static void Drag(GameObject target, float dx, float dy)
        {
            Input.mouseX = dx;
            Input.mouseY = dy;
            mouseTarget = target;
            mouseMessage = "OnMouseDrag";
            Frame();
        }

        public static void Tap(GameObject target)
        {
            mouseTarget = target;
            mouseMessage = "OnMouseDown";
            Frame();
        }

        internal static void Schedule(MonoBehaviour script, string methodName, float delay)
        {
            invokes.Add((script, methodName, time + delay));
        }

        internal static void Awake(Component component)
        {
            if (component is MonoBehaviour)
            {
                Send(component, "Awake");
            }
        }

        static List<MonoBehaviour> Running()
        {
            return objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().Where(s => s.enabled).ToList();
        }

        /// <summary>Calls a message by name, public or not, as Unity does; a missing one is skipped.</summary>
        static void Send(Component target, string methodName)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            method?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        static void Fill(Component script)
        {
            if (!(script is MonoBehaviour))
            {
                return;
            }
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type type = field.FieldType;
                if (field.GetValue(script) != null)
                {
                    continue;
                }
                if (type == typeof(GameObject))
                {
                    field.SetValue(script, Find(field.Name) ?? new GameObject(field.Name));
                }
                else if (type == typeof(Sprite))
                {
                    field.SetValue(script, new Sprite { name = field.Name });
                }
                else if (typeof(Component).IsAssignableFrom(type))
                {
                    field.SetValue(script, Find(type) ?? NewHolder(field.Name, type));
                }
            }
        }

        static Component NewHolder(string name, Type componentType)
        {
            var holder = new GameObject(name);
            if (componentType == typeof(Button))
            {
                holder.AddComponent<Image>();
            }
            return Attach(holder, componentType);
        }

        static void NewScene()
        {
            mainCamera = new GameObject("MainCamera").AddComponent<Camera>();
            mainCamera.transform.position = new Vector3(0, 1, -10);
        }
    }
}
