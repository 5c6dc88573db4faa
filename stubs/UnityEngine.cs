// Stand-in for the Unity engine, which can't be had here: only what src/ calls.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public record struct Color(float r, float g, float b, float a);

    public class Material { public Color color; }

    public static class Time { public static float deltaTime; }

    public record WaitForSeconds(float seconds);

    public static class Application
    {
        public static string loadedLevelName;
        public static void LoadLevel(string name) => loadedLevelName = name;
    }

    public class MonoBehaviour
    {
        IEnumerator _routine;
        float _wait;
        bool _started;

        public void StartCoroutine(IEnumerator routine) { _routine = routine; Resume(); }

        /// <summary>
        /// A yield of anything but WaitForSeconds throws on this cast, while Unity treats yield
        /// return null as waiting one frame.
        /// </summary>
        void Resume() => _wait = _routine.MoveNext() ? ((WaitForSeconds)_routine.Current).seconds : float.PositiveInfinity;

        void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

        public void Frame(float deltaTime)
        {
            if (!_started) { _started = true; Call("Start"); }
            Time.deltaTime = deltaTime;
            Call("Update");
            if ((_wait -= deltaTime) <= 0) Resume();
        }
    }
}

namespace UnityEngine.UI { }
