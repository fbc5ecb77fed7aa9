/*
 * Receives reward-ad results as a type string and passes each known type to the matching game
 * handler. Awake stores this component as the static instance, renames its GameObject to the class
 * name and keeps it across scene loads. Module.isAdShow then calls OnRewardCall through that
 * instance.
 */
using UnityEngine;

public class AndroidCustomAPI : MonoBehaviour {

    public static AndroidCustomAPI instance;

    // Use this for initialization
    void Awake()
    {
        // Module.isAdShow reaches this component only through instance, so it stays null until
        // Awake has run.
        instance = this;
        gameObject.name = this.GetType().ToString();
        DontDestroyOnLoad(this);
    }

    public void OnRewardCall(string adtype)
    {
        Debug.Log("AndroidCustomAPI.OnRewardCallback(), adtype is " + adtype);
        
        // The checks are separate ifs, not else-if. An unknown type only logs, and a null adtype
        // makes Equals throw.
        if (adtype.Equals("Character"))
        {
            Debug.Log("Character");
            GameManager.Instance.PlayAdsSuccess();
        }
        if (adtype.Equals("Revive"))
        {
            Debug.Log("Revive");
            GameManager.Instance.revivePanel.ReviveOK();
        }
        if (adtype.Equals("End"))
        {
            Debug.Log("End");
            GameManager.Instance.endPanel.PlayAdsSuccess();
        }
        // Pause uses the same end panel handler as End.
        if (adtype.Equals("Pause"))
        {
            Debug.Log("Pause");
            GameManager.Instance.endPanel.PlayAdsSuccess();
        }

        // These four types only log and start no game action.
        if (adtype.Equals("KEEP"))
        {
            Debug.Log("fsg256ds1g");
        }
        if (adtype.Equals("OPTIONS"))
        {
            Debug.Log("dgs5g16sd1gs");
        }
        if (adtype.Equals("SHOP"))
        {
            Debug.Log("df56d16ds1f");
        }
        if (adtype.Equals("SKIP"))
        {
            Debug.Log("sa156af165ad");
        }
        

    }

    public void OnTestCall(string str)
    {
    }



}
