// Stand-in of the notification app: its notification provider records and prints each notification shown and closed.
using System;
using System.Collections.Concurrent;
using System.Threading;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;

namespace NotificationHost
{
    public class NotificationProvider : INotificationProvider
    {
        private int _count;

        public ConcurrentQueue<(string Id, IMessage Message, string Text)> Shown { get; } = new ConcurrentQueue<(string, IMessage, string)>();

        public ConcurrentQueue<string> Closed { get; } = new ConcurrentQueue<string>();

        public string Show(IMessage message)
        {
            var id = "notification-" + Interlocked.Increment(ref _count);
            Shown.Enqueue((id, message, message.Text));
            Console.WriteLine($"shown  {id} ({message.GetType().Name}): {message.Text}");
            return id;
        }

        public void Close(string id)
        {
            Closed.Enqueue(id);
            Console.WriteLine($"closed {id}");
        }
    }
}
