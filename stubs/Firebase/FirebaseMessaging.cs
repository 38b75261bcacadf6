// Stand-in for Firebase Cloud Messaging (no push service): hands out a device token and delivers messages sent to it.
using System;

namespace Firebase.Messaging
{
    public class FirebaseNotification
    {
        public string Title;
        public string Body;
    }

    public class FirebaseMessage
    {
        public string From;
        public FirebaseNotification Notification;
    }

    public class TokenReceivedEventArgs : EventArgs
    {
        public string Token { get; set; }
    }

    public class MessageReceivedEventArgs : EventArgs
    {
        public FirebaseMessage Message { get; set; }
    }

    public static class FirebaseMessaging
    {
        static readonly string m_token = Guid.NewGuid().ToString("N");

        // The token is known from start-up, so each listener is told it when it is added.
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived
        {
            add { value(null, new TokenReceivedEventArgs { Token = m_token }); }
            remove { }
        }

        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        /// <summary>The push server's side: delivers a message to this device.</summary>
        public static void Send(FirebaseMessage message)
        {
            MessageReceived?.Invoke(null, new MessageReceivedEventArgs { Message = message });
        }
    }
}
