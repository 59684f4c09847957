// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts,
// the example and the tests call, holding real state.
namespace UnityEngine;

public class GameObject
{
    public bool activeSelf { get; private set; } = true;

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    /// <summary>
    /// Makes a component on this object, as the engine does
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.gameObject = this;
        return component;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }
    public bool enabled { get; set; } = true;
}

public struct Vector3
{
    public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
}

public static class Mathf
{
    public const float PI = (float)System.Math.PI;

    public static float Atan2(float y, float x)
    {
        return (float)System.Math.Atan2(y, x);
    }
}
