/*
 * Turns character events into heart images and score events into log output. Health redraws read
 * the heart images from HeartContainer's children each time they are needed.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameHUD : MonoBehaviour, IObserver<CharacterEventArgs>, IObserver<GameEventArgs>
{
    public Sprite FullHeart;
    public Sprite EmptyHeart;
    public Transform HeartContainer;
    private Image[] _hearts;

    /// <summary>
    /// Re-reads the child Images on every access, so the loop below fetches them on each use; with
    /// no container, the last fetched array is returned.
    /// </summary>
    public Image[] Hearts
    {
        get
        {
            if (HeartContainer != null)
            {
                _hearts = HeartContainer.GetComponentsInChildren<Image>();
            }
            return _hearts;
        }
    }

    public void HandleEvent(object sender, CharacterEventArgs e)
    {
        CharacterBehavior character = (CharacterBehavior)sender;
        UpdateHealth(character.Health);
    }

    public void HandleEvent(object sender, GameEventArgs e)
    {
        if(e.EventType == GameEvents.ScoreUpdate)
        {
            GameManagerBehavior gameManager = (GameManagerBehavior)sender;
            UpdateScore(gameManager.Score);
        }
    }

    private void UpdateScore(int score)
    {
        Debug.Log($"score: {score}");
    }

    private void UpdateHealth(int health)
    {
        if(!FullHeart || !EmptyHeart)
        {
            Debug.LogError("Missing full or empty heart sprite from hud");
        }

        for (int i = 0; i < Hearts.Length; i++)
        {
            // Hearts whose index is below health show full: health 2 with three hearts gives full,
            // full, empty.
            if(i + 1 <= health)
            {
                Hearts[i].sprite = FullHeart;
            }
            else
            {
                Hearts[i].sprite = EmptyHeart;
            }
        }
    }
}
