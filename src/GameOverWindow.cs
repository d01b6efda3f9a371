/*
 * Empty component; the example assigns one to UIManager.GameOverW.
 */
using UnityEngine;

public class GameOverWindow : MonoBehaviour
{
}
