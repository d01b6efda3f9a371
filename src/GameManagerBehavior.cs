/*
 * Stores the score and, on each assignment, even of an unchanged value, sends every
 * IObserver<GameEventArgs> a ScoreUpdate event.
 */
using UnityEngine;

public class GameManagerBehavior : MonoBehaviour
{
    private int _score;

    public int Score
    {
        get { return _score; }
        set
        {
            _score = value;
            IObserver<GameEventArgs>.Notify(this, new GameEventArgs { EventType = GameEvents.ScoreUpdate });
        }
    }
}
