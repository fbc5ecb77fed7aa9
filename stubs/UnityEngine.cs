// Stand-in for the Unity engine and its Android Java bridge, so that the scripts run on the .NET SDK: no scene, Java or ad SDK runs here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Debug {

    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public class Object {

    public string name;

    public static void DontDestroyOnLoad(Object target)
    {
    }
}

public class MonoBehaviour : Object {

    public GameObject gameObject;
}

public class GameObject : Object {

    public GameObject(string name)
    {
        this.name = name;
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public enum RuntimePlatform { LinuxPlayer, Android }

public static class Application {

    /// <summary>
    /// Settable here, unlike the read-only property in Unity; starts as LinuxPlayer.
    /// </summary>
    public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
}

public static class AndroidJNIHelper {

    public static bool debug;
}

public class AndroidJavaObject : IDisposable {

    public static readonly List<string> calls = new List<string>();
    readonly string className;

    public AndroidJavaObject(string className)
    {
        this.className = className;
    }

    public void CallStatic(string method, params object[] args)
    {
        string call = className + "." + method + "(" + string.Join(", ", args) + ")";
        Debug.Log(call);
        calls.Add(call);
    }

    public T CallStatic<T>(string method, params object[] args)
    {
        CallStatic(method, args);
        // Gives default(T), such as false, where Unity returns the Java method's result.
        return default(T);
    }

    public void Dispose()
    {
    }
}

public class AndroidJavaClass : AndroidJavaObject {

    public AndroidJavaClass(string className) : base(className)
    {
    }
}
