// Stand-in for the parts of Unity and of the Android activity that the scripts use; neither host runs here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        // Runs the routine to its end at once.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }

        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                method.Invoke(this, value == null ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }

    public class Transform
    {
        public Vector3 eulerAngles;

        // Adds the angles to eulerAngles; Unity turns about the local axes.
        public void Rotate(Vector3 eulers)
        {
            eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0f)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public static class Input
    {
        public static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            return axes[axisName];
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    // Stands for the activity: Call prints the call to standard output.
    public class AndroidJavaObject
    {
        public T GetStatic<T>(string fieldName) where T : new()
        {
            return new T();
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(methodName + " " + string.Join(" ", args));
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action<string> sceneLoaded;

        // Hands the scene's name to the host, which loads it there.
        public static void LoadSceneAsync(string sceneName)
        {
            sceneLoaded(sceneName);
        }
    }
}

namespace UnityEngine.VR
{
    public static class VRSettings
    {
        public static bool enabled;
    }
}
