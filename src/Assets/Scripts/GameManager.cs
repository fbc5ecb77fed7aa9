/*
 * Awake publishes the latest GameManager as the static Instance and adds the revive and end panels
 * to its GameObject; PlayAdsSuccess marks the character unlocked.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

    public static GameManager Instance;
    public RevivePanel revivePanel;
    public EndPanel endPanel;
    public bool characterUnlocked;

    void Awake()
    {
        Instance = this;
        revivePanel = gameObject.AddComponent<RevivePanel>();
        endPanel = gameObject.AddComponent<EndPanel>();
    }

    public void PlayAdsSuccess()
    {
        characterUnlocked = true;
        Debug.Log("GameManager: character unlocked");
    }
}
