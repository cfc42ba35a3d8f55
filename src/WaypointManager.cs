/*
 * Exposes the waypoint groups found on its direct children by index.
 */
using UnityEngine;

public class WaypointManager : MonoBehaviour
{
    public static WaypointManager Instance;

    private WaypointGroup[] _waypointGroups;

    private void Awake()
    {
        if (!Instance)
        {
            Instance = this;
        }
        else
        {
            // A duplicate removes only this component, and still collects its groups below.
            Destroy(this);
        }

        _waypointGroups = ComponentUtils.GetComponentsInChildren<WaypointGroup>(transform);
    }

    public Waypoint[] GetWaypointsInGroup(int waypointGroupIndex)
    {
        // Out-of-range indices yield null rather than throwing.
        if (waypointGroupIndex < 0 || waypointGroupIndex >= _waypointGroups.Length)
        {
            return null;
        }
        return _waypointGroups[waypointGroupIndex].Waypoints;
    }

    public int GetWaypointGroupCount()
    {
        return _waypointGroups.Length;
    }
}
