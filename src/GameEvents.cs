/// <summary>
/// Kinds of game event; GameManagerBehavior raises ScoreUpdate whenever its score is set.
/// </summary>
public enum GameEvents
{
    ScoreUpdate
}
