// Stand-in for the Unity engine: only what the scripts and the start call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class GameObject
    {
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        // No scenes here: nothing to keep.
        public static void DontDestroyOnLoad(object target)
        {
        }

        public void StartCoroutine(IEnumerator routine)
        {
            // Any yield other than WaitForSeconds ends the routine here, unlike Unity, which
            // resumes it next frame; resumed steps run on thread-pool threads.
            if (routine.MoveNext() && routine.Current is WaitForSeconds wait)
            {
                Task.Delay((int)(wait.seconds * 1000)).ContinueWith(t => StartCoroutine(routine));
            }
        }
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }
    }
}
