// A plain stand-in for the Unity engine, not the engine.
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

    /// <summary>
    /// Removes the object at once, unlike Unity, which defers destruction until the end of the
    /// frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);

    /// <summary>
    /// Returns nothing, unlike Unity, which returns the clone.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name) { transform = { position = position, rotation = rotation } };
        original.components.ForEach(c => copy.Add((Component)c.MemberwiseClone()));
    }
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);

    public void LookAt(Transform target)
    {
        var to = Vector3.Normalize(target.position - position);
        rotation = Quaternion.CreateFromYawPitchRoll(MathF.Atan2(to.X, to.Z), -MathF.Asin(to.Y), 0);
    }
}

public class Collider : Component
{
    public override string ToString() => gameObject.name;
}

public class TextMesh : Component
{
    public string text;
}

public static class Time
{
    /// <summary>
    /// A fixed value here, unlike Unity, where it varies with frame time.
    /// </summary>
    public const float smoothDeltaTime = 1 / 60f;
}

public class GameObject
{
    // A prefab is kept out of the running scene.
    public static List<GameObject> scene = new();
    static HashSet<Component> started = new();
    static HashSet<(Collider, Collider)> touching = new();
    public string name;
    public Transform transform;
    internal List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = new Transform { gameObject = this };
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

    internal Component Add(Component component)
    {
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    /// <summary>
    /// Searches only this object's own list, which lacks the Transform; Unity also searches
    /// children and counts the Transform.
    /// </summary>
    public T GetComponentInChildren<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject Find(string name) => scene.Find(o => o.name == name);

    public static void Frame()
    {
        // Skips objects destroyed this frame.
        foreach (var script in scene.ToArray().Where(scene.Contains).SelectMany(o => o.components))
        {
            if (started.Add(script))
            {
                Send(script, "Start");
            }
            Send(script, "Update");
        }
        // Colliders meet within a unit, and hear of it once.
        var colliders = scene.SelectMany(o => o.components.OfType<Collider>());
        var now = (from a in colliders from b in colliders
            where a != b && Vector3.Distance(a.transform.position, b.transform.position) < 1 select (a, b)).ToHashSet();
        foreach (var (self, other) in now.Except(touching))
        {
            self.gameObject.components.ForEach(c => Send(c, "OnTriggerEnter", other));
        }
        touching = now;
    }

    // The scripts' messages are private.
    static void Send(Component script, string message, params object[] args) =>
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
}
