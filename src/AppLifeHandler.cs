/*
 * Relays Unity's application pause, quit and focus messages to whichever delegates are assigned
 * and does nothing for an event that has no handler; pause and focus pass Unity's flag through
 * unchanged.
 */
using UnityEngine;

public class AppLifeHandler : MonoBehaviour 
{
	public delegate void ApplicationPauseHandle(bool pause);
	public delegate void ApplicationQuitHandle();
    public delegate void ApplicationFocusHandle(bool focus);

	public ApplicationPauseHandle OnPause;
	public ApplicationQuitHandle OnQuit;
    public ApplicationFocusHandle OnFocus;

	void OnApplicationPause(bool pause) 
    {
		if (OnPause != null) 
		{
			OnPause(pause);
		}
	}

	void OnApplicationQuit() 
	{
		if (OnQuit != null) 
		{
			OnQuit();
		}
	}

    void OnApplicationFocus(bool focus)
	{
        if (OnFocus != null)
        {
            OnFocus(focus);
        }
	}
}
