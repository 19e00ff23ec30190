/*
 * Connects the Unity game to the Android Java class SDKAssist in both directions. Static Module
 * methods call its static methods to report ad results, remove ads or ask whether a rewarded ad is
 * ready, and they map coin indexes to amounts. InitAndroidCustomAPI creates a persistent object
 * holding AndroidCustomAPI, whose Awake sets the static instance that isAdShow uses, so it must
 * run before isAdShow.
 */
using UnityEngine;
using System;

internal class Module {
    public static void isAdShow(string adtype){
        AndroidCustomAPI.instance.OnRewardCall(adtype);
    }

    public static void isAdShowFailed()
    {
        Debug.Log("xxz, kyxFailed");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist").CallStatic("showFailed");
    }
    public static void InitAndroidCustomAPI(){
        GameObject GlobalManager = new GameObject("AndroidCustomAPI");
        GlobalManager.AddComponent<AndroidCustomAPI>();
        UnityEngine.Object.DontDestroyOnLoad(GlobalManager);
        Debug.Log("xxz，AndroidCustomAPI");
    }

    public static void isAdShowWin()
    {
        Debug.Log("xxz, kyxShowWin");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist").CallStatic("showWin");
    }

    /// <summary>
    /// Indexes 0 to 5 map to amounts, so getCoinPriceStr(0) returns "10000Coins"; any other index
    /// returns an empty string.
    /// </summary>
    public static string getCoinPriceStr(int index){
        var result = "";
        switch(index){
            case 0:
                result = 10000 + "Coins";
                break;
            case 1:
                result = 20000 + "Coins";
                break;
            case 2:
                result = 40000 + "Coins";
                break;
            case 3:
                result = 60000 + "Coins";
                break;
            case 4:
                result = 100000 + "Coins";
                break;
            case 5:
                result = 200000 + "Coins";
                break;
        }
        return result;
    }

    /// <summary>
    /// The indexes here start at 1, so getCoinPriceInt(1) is 10000 while getCoinPriceStr(1) is
    /// "20000Coins"; 0 and any unknown index give 0.
    /// </summary>
    public static int getCoinPriceInt(int index){
        var result = 0;
        switch(index){
            case 1:
                result = 10000;
                break;
            case 2:
                result = 20000;
                break;
            case 3:
                result = 40000;
                break;
            case 4:
                result = 60000;
                break;
            case 5:
                result = 100000;
                break;
            case 6:
                result = 200000;
                break;
        }
        return result;
    }

    public static bool isRewardLoaded(string tag) {
        Debug.Log("xxz, isAvailable");
        // Off Android this returns false without calling into JNI.
        if(Application.platform != RuntimePlatform.Android){
            return false;
        }
        AndroidJNIHelper.debug = false;
        // The using block disposes the Java class reference once the call returns.
        using(AndroidJavaClass jc = new AndroidJavaClass("com.studio.shell.assist.SDKAssist")) { 
            return jc.CallStatic<bool> ("isIncentivizedAvailable",tag);
        }
    }

    //test NullReferenceException
    public static void ThrowNull()
    {
        throw new NullReferenceException();
    }

    public static void isRemoveAds()
    {
        Debug.Log("xxz, RemoveAds");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist").CallStatic("onNoAd");
    }
}

public class AndroidCustomAPI : MonoBehaviour
{
    public static AndroidCustomAPI instance;

    void Awake()
    {
        // GetType().ToString() gives "AndroidCustomAPI" because the class has no namespace; a
        // later instance replaces the one stored in the static field.
        gameObject.name = GetType().ToString();
        instance = this;
        DontDestroyOnLoad(this);
    }

    public void OnRewardCall(string adtype){
        Debug.Log("xxz, AndroidCustomAPI.OnRewardCallback(), adtype is " + adtype);
        // Only "revive" grants a reward, and other types are just logged; a null adtype throws
        // here.
        if(adtype.Equals("revive")){
            Debug.Log("xxz, AndroidCustomAPI.OnRewardCallback(), rewardVideo");
            UI.Instance.ReviveSuccessful(true);
        }
    }

    public void OnTestCall(string str){
    }

}
