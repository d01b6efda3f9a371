/*
 * Shows a modal confirmation window that pauses game time, stores a callback, and passes it true
 * on Confirm or false on Cancel before hiding and setting time back to normal speed.
 */
using UnityEngine;

public class ConfirmWindow : MonoBehaviour
{
    public OnConfirmDelegate onConfirmEvent;

    public void Show(string message, OnConfirmDelegate onConfirm)
    {
        Time.timeScale = 0;
        onConfirmEvent = onConfirm;
        if(!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(true);
        }
    }

    public void Confirm()
    {
        if(onConfirmEvent != null)
        {
            // The callback runs before Hide, so time is still paused while it executes.
            onConfirmEvent(true);
        }
        Hide();
    }

    public void Cancel()
    {
        if (onConfirmEvent != null)
        {
            onConfirmEvent(false);
        }
        Hide();
    }

    private void Hide()
    {
        Time.timeScale = 1;
        if (gameObject.activeInHierarchy)
        {
            gameObject.SetActive(false);
        }
    }
}
