/// <summary>
/// Seven kinds; tests expect BoostAndHazardStart to give hazard type Hazard.
/// </summary>
public enum WaypointType
{
    Null,
    CheckPoint,
    BoostPath,
    BoostStart,
    HazardPath,
    HazardStart,
    BoostAndHazardStart
}
