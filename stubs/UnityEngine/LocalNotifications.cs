// Stand-in for the device's local notifications (not a Unity API): keeps each scheduled one and gives it its own id.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class LocalNotifications
    {
        public static readonly List<(int Id, int Delay, string Title, string Text)> Scheduled = new List<(int, int, string, string)>();

        public static int Schedule(int delay, string title, string text)
        {
            Scheduled.Add((Scheduled.Count + 1, delay, title, text));
            return Scheduled.Count;
        }
    }
}
