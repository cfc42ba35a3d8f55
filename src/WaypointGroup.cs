/*
 * Gathers waypoints from direct children on wake, in hierarchy order, skipping others.
 */
using UnityEngine;

public class WaypointGroup : MonoBehaviour
{
    public Waypoint[] Waypoints { get; private set; }

    private void Awake()
    {
        Waypoints = ComponentUtils.GetComponentsInChildren<Waypoint>(transform);
    }
}
