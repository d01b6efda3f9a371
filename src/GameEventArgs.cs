/// <summary>
/// Payload for game-wide events; EventType tells observers which event occurred.
/// </summary>
public class GameEventArgs
{
    public GameEvents EventType;
}
