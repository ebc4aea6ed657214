// Stand-in for Unity's player loop, not a Unity class: the host (example/Program.cs) gives it the
// scenes, loads the first one, steps frames and taps. A frame calls Start where due, then Update,
// then resumes the coroutines whose wait has passed, then makes a pending scene load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The scenes by build index: a name, and what builds the scene's objects.</summary>
        public static readonly List<(string name, Action build)> Scenes = new List<(string, Action)>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static int active, pending = -1;
        internal static bool tapped;

        private static readonly List<Routine> routines = new List<Routine>();
        private static double time;

        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double until;
        }

        /// <summary>The live objects, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>
        /// Destroys every object not kept by DontDestroyOnLoad, builds the scene, then runs the
        /// Start of its scripts, so the scene is ready before the next frame.
        /// </summary>
        public static void Load(int buildIndex)
        {
            pending = -1;
            foreach (var gameObject in objects.Where(o => !o.kept).ToList())
            {
                Object.Destroy(gameObject);
            }
            active = buildIndex;
            Scenes[buildIndex].build();
            StartDue();
        }

        /// <summary>Makes GetMouseButtonDown(0) true for the next frame only.</summary>
        public static void Tap() => tapped = true;

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            time += deltaTime;
            StartDue();
            foreach (var behaviour in Live())
            {
                Call(behaviour, "Update");
            }
            foreach (var routine in routines.ToList())
            {
                if (routine.owner.destroyed
                    || routine.owner.gameObject.activeSelf && time >= routine.until && !Step(routine))
                {
                    routines.Remove(routine);
                }
            }
            tapped = false;
            if (pending >= 0)
            {
                Load(pending);
            }
        }

        internal static void Awake(MonoBehaviour behaviour) => Call(behaviour, "Awake");

        internal static void OnDestroy(MonoBehaviour behaviour) => Call(behaviour, "OnDestroy");

        internal static void Run(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            if (Step(routine))
            {
                routines.Add(routine);
            }
        }

        private static bool Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                return false;
            }
            routine.until = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            return true;
        }

        private static void StartDue()
        {
            foreach (var behaviour in Live().Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
        }

        /// <summary>Scripts of active objects, checked as they come: destroyed and inactive ones get no calls.</summary>
        private static IEnumerable<MonoBehaviour> Live() => objects.ToList()
            .SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
            .Where(b => !b.destroyed && b.gameObject.activeSelf);

        private static void Call(MonoBehaviour behaviour, string method)
        {
            behaviour.GetType()
                .GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
