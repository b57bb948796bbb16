/*
 * When this component starts, it asks the Android plugin for a rate-the-game prompt, passing
 * playTimesForReview first.
 */
using UnityEngine;

public class AskForRate : MonoBehaviour
{
    public int playTimesForReview = 3;

    // Use this for initialization
    void Start()
    {
        // The final argument is true only when AD.adVersion equals Version.Amazon.
        EtceteraAndroid.askForReview(playTimesForReview, 12, 12,
            "Rate the game!",
            "Do you like this game? Please rate it and let others know:)",
            (AD.adVersion == Version.Amazon ) );
    }


}
