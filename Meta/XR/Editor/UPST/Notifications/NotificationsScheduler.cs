/*
 * Checks on every editor update, unless paused, for pending setup tasks and shows one notification
 * for the highest-level tasks not yet shown, then records them so they are not repeated.
 */
using System;
using UnityEditor;
using Object = UnityEngine.Object;

namespace Meta.XR.Editor.UPST.Notifications
{
    [InitializeOnLoad]
    internal static class NotificationsScheduler
    {
        private static DateTime _pausedUntil;

        static NotificationsScheduler()
        {
            EditorApplication.update += () =>
            {
                if (DateTime.Now < _pausedUntil) return;
                var data = new OVRConfigurationTaskProcessor().GetNotificationDataToShow();
                if (!data.ShouldShow) return;
                data.ShowNotification();
                data.MarkNotificationShown();
            };
        }

        /// <summary>
        /// Later calls replace the deadline, and a zero or negative timeout ends any pause at once.
        /// </summary>
        public static void PauseForSeconds(float timeout) => _pausedUntil = DateTime.Now.AddSeconds(timeout);
    }
}
