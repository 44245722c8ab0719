/*
 * Turns notification data into an editor popup with one item per task, written as its level and
 * message, followed by a Close item. Storing the popup's Close in CloseAction is what lets that
 * item dismiss it.
 */
using System;
using System.Linq;
using Meta.XR.Editor.Notifications;
using Meta.XR.Editor.UserInterface;
using UnityEditor;
using Object = UnityEngine.Object;

namespace Meta.XR.Editor.UPST.Notifications
{
    internal static class UPSTNotificationUI
    {
        public static void ShowNotification(this UPSTNotificationData notificationData)
        {
            var notification = new Notification
            {
                Items = notificationData.TaskList.Select(task => new Item($"{task.Level}: {task.Message}"))
                    .Append(new Item("Close", notificationData.CloseNotification)).ToArray()
            };
            notificationData.CloseAction = notification.Close;
            notification.Show();
        }
    }
}
