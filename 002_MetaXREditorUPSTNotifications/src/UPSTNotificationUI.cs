using System;
using Meta.XR.Editor.Notifications;
using Meta.XR.Editor.Tasks;
using Meta.XR.Editor.UserInterface;
using UnityEditor;
using Object = UnityEngine.Object;

namespace Meta.XR.Editor.UPST.Notifications
{
    internal static class UPSTNotificationUI
    {
        /// <summary>
        /// This is an extension method, so it is called as data.ShowNotification().
        /// </summary>
        public static void ShowNotification(this UPSTNotificationData notificationData) { }
    }
}
