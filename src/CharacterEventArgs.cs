/// <summary>
/// Carries no data; its type alone tells observers that the character changed.
/// </summary>
public class CharacterEventArgs
{
}
