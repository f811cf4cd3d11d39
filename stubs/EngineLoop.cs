// Stand-in for the Unity engine's player loop: it sends a script the messages that the engine
// sends, Awake and Start once, then FixedUpdate and Update each frame at a fixed step.
using System.Reflection;

namespace UnityEngine {
    public class EngineLoop {
        private readonly MonoBehaviour behaviour;
        private readonly float step;

        public EngineLoop(MonoBehaviour behaviour, float step) {
            this.behaviour = behaviour;
            this.step = step;
            Send("Awake");
            Send("Start");
        }

        public void Frame() {
            Time.deltaTime = step;
            Send("FixedUpdate");
            Send("Update");
        }

        private void Send(string message) {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(behaviour, null);
        }
    }
}
