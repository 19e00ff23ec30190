// Stands in for the Unity engine and, through its Java bridge, for the ad SDK: neither runs here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum RuntimePlatform { LinuxPlayer, Android }

public static class Application
{
    public static RuntimePlatform platform = RuntimePlatform.Android;
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public class Object
{
    // No scene is unloaded here, so every object already outlives a load.
    public static void DontDestroyOnLoad(Object target) { }
}

public class GameObject : Object
{
    public string name;

    public GameObject(string name)
    {
        this.name = name;
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        // Finds only a non-public Awake; Unity calls Awake whatever its access.
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject { get; internal set; }
}

public static class AndroidJNIHelper
{
    public static bool debug;
}

public class AndroidJavaObject : IDisposable
{
    public static List<string> Calls = new();
    public static Dictionary<string, object> Answers = new();
    readonly string className;

    public AndroidJavaObject(string className)
    {
        this.className = className;
    }

    public void CallStatic(string methodName, params object[] args)
    {
        Record(methodName, args);
    }

    public T CallStatic<T>(string methodName, params object[] args)
    {
        // Unity calls Java through JNI; this only records the call and returns its preset answer,
        // else default.
        return Answers.TryGetValue(Record(methodName, args), out var answer) ? (T)answer : default(T);
    }

    string Record(string methodName, object[] args)
    {
        var call = className + "." + methodName + "(" + string.Join(", ", args) + ")";
        Debug.Log(call);
        Calls.Add(call);
        return call;
    }

    public void Dispose() { }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className) : base(className) { }
}
