using UnityEngine;
using Firebase.Messaging;

/// <summary>
/// Firebase Cloud Messaging bridge: keeps the device token and the last message for Lua.
/// </summary>
public class FirebaseUtil : MonoBehaviour
{
    public string pushToken = string.Empty;
    public string lastMsg = string.Empty;

    public void RegisterForPush()
    {
        FirebaseMessaging.TokenReceived += OnTokenReceived;
        FirebaseMessaging.MessageReceived += OnMessageReceived;
    }

    void OnDestroy()
    {
        FirebaseMessaging.TokenReceived -= OnTokenReceived;
        FirebaseMessaging.MessageReceived -= OnMessageReceived;
    }

    private void OnTokenReceived(object sender, TokenReceivedEventArgs token)
    {
        Debug.Log("Received Registration Token: " + token.Token);
        pushToken = token.Token;
    }

    private void OnMessageReceived(object sender, MessageReceivedEventArgs e)
    {
        // A data-only message has no notification; its sender is kept instead.
        lastMsg = e.Message.Notification != null ? e.Message.Notification.Body : e.Message.From;
        Debug.Log("Received a new message: " + lastMsg);
    }
}
