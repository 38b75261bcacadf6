using UnityEngine;

public class AppsFlyerStartUp : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Key, user ID and app ID are set before init starts the SDK.
		AppsFlyer.setAppsFlyerKey( "YOUR_APPSFLYER_DEV_KEY" );
		AppsFlyer.setCustomerUserID(SystemInfo.deviceUniqueIdentifier);
		AppsFlyer.setAppID ("YOUR_APP_ID"); 
		// The second argument names the object that receives SDK callbacks.
		AppsFlyer.init( "YOUR_APPSFLYER_DEV_KEY" ,"GameManager");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
