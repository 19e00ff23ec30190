// The part of the game's UI that the ad bridge reaches.
using UnityEngine;

public class UI : MonoBehaviour
{
    public static UI Instance;
    public bool revived;

    void Awake()
    {
        // The most recently awakened UI wins.
        Instance = this;
    }

    public void ReviveSuccessful(bool successful)
    {
        // Stays set until the next call; nothing here resets it.
        revived = successful;
        Debug.Log("Revive successful: " + successful);
    }
}
