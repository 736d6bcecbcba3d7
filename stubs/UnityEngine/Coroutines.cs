// Stand-in for the Unity engine (UnityEngine): the frame loop, coroutines, time and the vector and colour values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        private static readonly List<Coroutine> running = new List<Coroutine>();

        private readonly MonoBehaviour owner;
        private readonly IEnumerator routine;
        private bool finished;

        private Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            running.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (var coroutine in running)
            {
                coroutine.finished |= coroutine.owner == owner;
            }
        }

        // The host's call: runs one frame of the given length, resuming each coroutine whose wait is over.
        public static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (var coroutine in running.ToArray())
            {
                if (!coroutine.finished && coroutine.WaitIsOver())
                {
                    coroutine.Step();
                }
            }
            running.RemoveAll(coroutine => coroutine.finished);
        }

        private bool WaitIsOver() => routine.Current switch
        {
            WaitForSecondsRealtime wait => Time.now >= wait.until,
            Coroutine inner => inner.finished,
            _ => true
        };

        private void Step()
        {
            try
            {
                if (!routine.MoveNext())
                {
                    finished = true;
                }
            }
            catch (Exception exception)
            {
                finished = true;
                Debug.LogError($"{exception.GetType().Name}: {exception.Message}");
            }
        }
    }

    public sealed class WaitForSecondsRealtime
    {
        internal readonly double until;

        public WaitForSecondsRealtime(float time)
        {
            until = Time.now + time - 1e-6;
        }
    }

    public static class Time
    {
        internal static double now;

        /// <summary>
        /// Always the length passed to the last RunFrame; this stub has no timeScale, unlike Unity,
        /// where deltaTime is scaled by it.
        /// </summary>
        public static float deltaTime { get; private set; }

        /// <summary>
        /// Unlike Unity, where this reads the real clock, here it is the sum of the frame lengths
        /// passed to RunFrame, so realtime waits end after enough frames, not after wall time.
        /// </summary>
        public static float realtimeSinceStartup => (float) now;

        internal static void Advance(float seconds)
        {
            deltaTime = seconds;
            now += seconds;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
            var distance = (float) Math.Sqrt(dx * dx + dy * dy + dz * dz);
            if (distance <= maxDistanceDelta)
            {
                return target;
            }
            var part = maxDistanceDelta / distance;
            return new Vector3(current.x + dx * part, current.y + dy * part, current.z + dz * part);
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }
}
