using UnityEditor;
using Object = UnityEngine.Object;

namespace Meta.XR.Editor.UPST.Notifications
{
    internal static class UPSTNotificationDataUtils
    {

        /// <summary>
        /// Callers use this extension to close a notification given its data.
        /// </summary>
        public static void CloseNotification(this UPSTNotificationData notificationData) { }
        /// <summary>
        /// This is an extension method, so it is called as processor.GetNotificationDataToShow().
        /// </summary>
        public static UPSTNotificationData GetNotificationDataToShow(
            this OVRConfigurationTaskProcessor processor)
        {
            return null;
        }
        /// <summary>
        /// Records that this notification has been shown.
        /// </summary>
        public static void MarkNotificationShown(this UPSTNotificationData notificationData) { }
    }
}
