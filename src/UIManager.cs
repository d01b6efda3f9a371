using UnityEngine;

// 게임 UI를 관리하는 스크립트
public class UIManager : MonoBehaviour {
	/// <summary>
	/// Assigned in the Inspector; other scripts reach windows through these fields.
	/// </summary>
	public ConfirmWindow ConfirmW;
	public GameOverWindow GameOverW;
}
