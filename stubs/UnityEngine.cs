// Stand-in for the parts of the Unity engine that the scripts call; the engine is not rebuilt here.
using System;

namespace UnityEngine {
    public class MonoBehaviour {
    }

    public struct Vector2 {
        public float x;
        public float y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// Holds a rotation with no parent, so its world and local angles are the same, read back in
    /// 0..360.
    /// </summary>
    public class Transform {
        private Vector3 angles;

        public Transform transform => this;

        public Vector3 eulerAngles => angles;

        public Vector3 localEulerAngles {
            get => angles;
            set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }

        private static float Wrap(float degrees) {
            return (degrees % 360 + 360) % 360;
        }
    }

    public static class Mathf {
        /// <summary>
        /// Turns from current toward target by at most maxDelta degrees, the short way round.
        /// </summary>
        public static float MoveTowardsAngle(float current, float target, float maxDelta) {
            float delta = ((target - current) % 360 + 540) % 360 - 180;
            return current + Math.Clamp(delta, -maxDelta, maxDelta);
        }

        public static float Lerp(float a, float b, float t) {
            return a + (b - a) * Clamp(t, 0, 1);
        }

        public static float Clamp(float value, float min, float max) {
            return Math.Clamp(value, min, max);
        }

        public static float Abs(float f) {
            return Math.Abs(f);
        }
    }

    public static class Time {
        /// <summary>
        /// Seconds since the last frame, set by the EngineLoop.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Random {
        private static readonly System.Random generator = new System.Random();

        public static float Range(float min, float max) {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.SceneManagement {
}
