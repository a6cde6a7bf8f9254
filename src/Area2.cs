/// <summary>
/// Where a finished shot ended: None for a miss, Normal for the goal mouth and Corner for the bonus
/// area at the goal's corners, which gets the extra net sound.
/// </summary>
public enum Area2
{
    None,
    Normal,
    Corner
}
