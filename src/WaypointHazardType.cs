/// <summary>
/// Three hazard kinds; tests expect a CheckPoint waypoint to report Null.
/// </summary>
public enum WaypointHazardType
{
    Null,
    Boost,
    Hazard
}
