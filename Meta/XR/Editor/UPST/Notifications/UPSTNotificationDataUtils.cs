/*
 * Chooses which setup tasks a notification lists and remembers which ones were already listed.
 * Tasks not done for the processor's build target and not yet shown are gathered, and only those
 * at the highest level are returned. Marking them shown lets lower-level tasks surface on later
 * checks.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using Object = UnityEngine.Object;

namespace Meta.XR.Editor.UPST.Notifications
{
    internal static class UPSTNotificationDataUtils
    {
        private static readonly HashSet<OVRConfigurationTask> Shown = new();

        public static void CloseNotification(this UPSTNotificationData notificationData) => notificationData.CloseAction?.Invoke();
        public static UPSTNotificationData GetNotificationDataToShow(
            this OVRConfigurationTaskProcessor processor)
        {
            var tasks = OVRProjectSetup.Tasks
                .Where(task => !task.IsDone(processor.BuildTargetGroup) && !Shown.Contains(task)).ToList();
            // Empty is one shared instance, so callers should not change its fields.
            if (tasks.Count == 0) return UPSTNotificationData.Empty;
            var level = tasks.Max(task => task.Level);
            return new()
            {
                ShouldShow = true, Level = level, BuildTargetGroup = processor.BuildTargetGroup,
                TaskList = tasks.Where(task => task.Level == level).ToList()
            };
        }
        /// <summary>
        /// Entries are only ever added, so a task is listed at most once while this set lives.
        /// </summary>
        public static void MarkNotificationShown(this UPSTNotificationData notificationData) =>
            Shown.UnionWith(notificationData.TaskList);
    }
}
