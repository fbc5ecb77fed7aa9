/*
 * Static bridge between the game and an Android helper class. It passes finished reward ads to
 * AndroidCustomAPI and asks the Java side to act on failed ads, interstitials and ad removal. It
 * also checks whether a reward ad is ready and maps shop indexes to coin amounts.
 * InitAndroidCustomAPI must run before isAdShow, because isAdShow uses the static instance that
 * Awake sets.
 */
using UnityEngine;
using System;


class Module {

    public static void isAdShow(string adtype) //广告看完
    {
        AndroidCustomAPI.instance.OnRewardCall(adtype);
    }

    public static void isAdShowFailed() //广告没看完
    {
        Debug.Log("Failed");
        // Builds a Java object of the helper class on each call, only to invoke a static method on
        // it.
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist").CallStatic("showFailed");
    }

    public static void InitAndroidCustomAPI()
    {
        GameObject sendManager = new GameObject("AndroidCustomAPI");
        // AddComponent runs Awake at once, which sets AndroidCustomAPI.instance and renames the
        // object.
        sendManager.AddComponent<AndroidCustomAPI>();
        UnityEngine.Object.DontDestroyOnLoad(sendManager);
        Debug.Log("xxz，AndroidCustomAPI");
    }

    public static void isAdShowWin() //插页广告
    {
        Debug.Log("xxz, kyxShowWin");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist").CallStatic("showWin");
    }

    /// <summary>
    /// Valid indexes are 0 to 5, and any other index returns an empty string. For example, index 2
    /// gives "40000Coins".
    /// </summary>
    public static string getCoinPriceStr(int index)
    {
        string tempCoin = "";
        switch (index)
        {
            case 0: tempCoin = 10000.ToString() + "Coins"; break;
            case 1: tempCoin = 20000.ToString() + "Coins"; break;
            case 2: tempCoin = 40000.ToString() + "Coins"; break;
            case 3: tempCoin = 60000.ToString() + "Coins"; break;
            case 4: tempCoin = 100000.ToString() + "Coins"; break;
            case 5: tempCoin = 200000.ToString() + "Coins"; break;
        }
        return tempCoin;
        
    }

    /// <summary>
    /// This uses indexes 1 to 6 for the same amounts, so getCoinPriceInt(3) is 40000, matching
    /// getCoinPriceStr(2). Any other index returns 0.
    /// </summary>
    public static int getCoinPriceInt(int index)
    {
        int tempCoin = 0;
        switch (index)
        {
            case 1: tempCoin = 10000; break;
            case 2: tempCoin = 20000; break;
            case 3: tempCoin = 40000; break;
            case 4: tempCoin = 60000; break;
            case 5: tempCoin = 100000; break;
            case 6: tempCoin = 200000; break;
        }
        return tempCoin;
        
    }

    public static bool isRewardLoaded(string tag)
    {
        Debug.Log("xxz, isAvailable");
        // Off Android this returns false without touching JNI, so no reward ad is reported as
        // loaded.
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }

        AndroidJNIHelper.debug = false;
        // The using block releases the Java class reference after the query.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.studio.shell.assist.SDKAssist"))
        {
            return jc.CallStatic<bool>("isIncentivizedAvailable", tag);
        }
        
                
    }

    public static void ThrowNull()
    {
        throw new NullReferenceException();
    }

    public static void isRemoveAds() //移除广告
    {
        Debug.Log("xxz, RemoveAds");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist").CallStatic("onNoAd");
    }
}
