/*
 * Tests whether two points lie strictly closer than a range.
 */
using UnityEngine;

public static class MathUtils
{
    public static bool IsWithinRange(Vector3 position, Vector3 target, float range)
    {
        return Vector3.Distance(position, target) < range;
    }
}
