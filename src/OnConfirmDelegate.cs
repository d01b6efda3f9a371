/// <summary>
/// Callback shape that receives the user's yes or no choice as confirmed.
/// </summary>
public delegate void OnConfirmDelegate(bool confirmed);
