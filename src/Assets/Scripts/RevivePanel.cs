/*
 * Sets a flag and logs it when the revive reward arrives.
 */
using UnityEngine;

public class RevivePanel : MonoBehaviour {

    public bool revived;

    public void ReviveOK()
    {
        revived = true;
        Debug.Log("RevivePanel: player revived");
    }
}
