/*
 * Derives a waypoint's hazard category from its serialized type when it wakes.
 */
using UnityEngine;

public class Waypoint : MonoBehaviour
{
    [field: SerializeField]
    public WaypointType WaypointType { get; private set; }

    [SerializeField]
    private bool _isLane;
    
    public WaypointHazardType HazardType { get; private set; }
    
    private void Awake()
    {
        // Null, checkpoint and unlisted types leave HazardType unassigned, and the combined
        // boost-and-hazard start counts as a hazard, not a boost.
        switch (WaypointType)
        {
            case WaypointType.Null:
            case WaypointType.CheckPoint:
            default: return;
            case WaypointType.BoostPath:
            case WaypointType.BoostStart:
                HazardType = WaypointHazardType.Boost;
                break;
            case WaypointType.HazardPath:
            case WaypointType.HazardStart:
            case WaypointType.BoostAndHazardStart:
                HazardType = WaypointHazardType.Hazard;
                break;
        }
    }
}
