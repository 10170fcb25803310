// A plain stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject(string name) : List<Component>
{
    public string name = name, tag;
    public Transform transform = new();

    public new void Add(Component component)
    {
        component.gameObject = this;
        base.Add(component);
    }

    public T GetComponent<T>() => this.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, params object[] args)
    {
        // Only non-public instance methods are called, and a missing one is skipped silently;
        // Unity also calls public ones and by default logs an error.
        foreach (var component in this)
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public static List<IEnumerator> coroutines = [];

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            coroutines.Add(routine);
    }
}

public class Transform
{
    public Vector3 position;
}

public class Collider : Component
{
    public bool enabled = true;
}

public record Collision(Collider collider);

public record AudioClip(string name);

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip, float volume) => Console.WriteLine($"{clip.name} at volume {volume}");
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public static class Time
{
    public static float timeScale = 1;
}
