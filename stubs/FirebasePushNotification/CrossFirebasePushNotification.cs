// Stands in for Plugin.FirebasePushNotification.CrossFirebasePushNotification of the push-notification plugin:
// Current keeps the topics the app subscribes to, and the host (in place of Firebase) raises a token
// refresh or an opened notification.
using System;
using System.Collections.Generic;

namespace Plugin.FirebasePushNotification
{
    public class CrossFirebasePushNotification
    {
        public static CrossFirebasePushNotification Current { get; set; } = new CrossFirebasePushNotification();

        public SortedSet<string> SubscribedTopics { get; } = new SortedSet<string>();

        public event EventHandler<FirebasePushNotificationTokenEventArgs> OnTokenRefresh;
        public event EventHandler<FirebasePushNotificationResponseEventArgs> OnNotificationOpened;

        /// <summary>
        /// Subscribing and unsubscribing only change the local set and reach no server. The plugin
        /// subscribes the device to the topic with Firebase Cloud Messaging.
        /// </summary>
        public void Subscribe(string topic)
        {
            SubscribedTopics.Add(topic);
        }

        public void Subscribe(string[] topics)
        {
            SubscribedTopics.UnionWith(topics);
        }

        public void Unsubscribe(string topic)
        {
            SubscribedTopics.Remove(topic);
        }

        public void UnsubscribeAll()
        {
            SubscribedTopics.Clear();
        }

        public void RaiseTokenRefresh(string token)
        {
            OnTokenRefresh?.Invoke(this, new FirebasePushNotificationTokenEventArgs(token));
        }

        public void RaiseNotificationOpened(IDictionary<string, object> data)
        {
            OnNotificationOpened?.Invoke(this, new FirebasePushNotificationResponseEventArgs(data));
        }
    }

    public class FirebasePushNotificationTokenEventArgs : EventArgs
    {
        public string Token { get; }

        public FirebasePushNotificationTokenEventArgs(string token)
        {
            Token = token;
        }
    }

    public class FirebasePushNotificationResponseEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; }

        public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }
    }
}
