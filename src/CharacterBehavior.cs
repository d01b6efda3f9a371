/*
 * Stores the character's health and, on every assignment, notifies each
 * IObserver<CharacterEventArgs> in the scene.
 */
using UnityEngine;

public class CharacterBehavior : MonoBehaviour
{
    private int _health;

    public int Health
    {
        get { return _health; }
        set
        {
            _health = value;
            IObserver<CharacterEventArgs>.Notify(this, new CharacterEventArgs());
        }
    }
}
