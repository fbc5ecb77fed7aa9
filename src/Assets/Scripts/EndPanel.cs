/*
 * Sets a flag and logs it when the end-of-game reward arrives.
 */
using UnityEngine;

public class EndPanel : MonoBehaviour {

    public bool rewardGranted;

    public void PlayAdsSuccess()
    {
        rewardGranted = true;
        Debug.Log("EndPanel: end reward granted");
    }
}
