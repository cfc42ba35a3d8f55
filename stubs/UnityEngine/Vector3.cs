// Unity engine stand-in, not Unity.
namespace UnityEngine;

public struct Vector3
{
    /// <summary>
    /// Coordinates stay private, unlike Unity's public x, y and z.
    /// </summary>
    private readonly System.Numerics.Vector3 _value;

    public Vector3(float x, float y, float z)
    {
        _value = new(x, y, z);
    }

    public static float Distance(Vector3 a, Vector3 b)
    {
        return System.Numerics.Vector3.Distance(a._value, b._value);
    }
}
