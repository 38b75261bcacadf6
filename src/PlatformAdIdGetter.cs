/*
 * Requests the device advertising identifier once at startup and keeps it for later reads through
 * GetPlatAdId.
 */
using UnityEngine;

public class PlatformAdIdGetter : MonoBehaviour
{
    public string p_AdId = string.Empty;
    // Use this for initialization
    void Start()
    {
        Application.RequestAdvertisingIdentifierAsync(
            delegate (string advertisingId, bool trackingEnabled, string error)
            {
                // The identifier is stored only when tracking is enabled; otherwise, and until the
                // callback arrives, GetPlatAdId returns empty.
                if (trackingEnabled)
                {
                    p_AdId = advertisingId;
                    Debug.Log("RequestAdvertisingIdentifierAsync p_AdId = " + p_AdId);
                }
            }
        );
    }

    // Update is called once per frame
    void Update()
    {

    }

    public string GetPlatAdId()
    {
        return p_AdId;
    }
}
