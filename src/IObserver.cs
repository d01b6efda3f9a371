/*
 * Notify finds each MonoBehaviour implementing IObserver<T> and calls its HandleEvent in turn,
 * passing the sender and event.
 */
using System.Linq;
using UnityEngine;

public interface IObserver<T>
{
    void HandleEvent(object sender, T e);

    static void Notify(object sender, T e)
    {
        foreach (IObserver<T> observer in Object.FindObjectsOfType<MonoBehaviour>().OfType<IObserver<T>>())
        {
            observer.HandleEvent(sender, e);
        }
    }
}
