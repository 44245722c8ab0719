/*
 * Holds one notification's content: whether to show it, its task level, its tasks and build
 * target, and a callback that closes it.
 */
using System;
using System.Collections.Generic;
using UnityEditor;

namespace Meta.XR.Editor.UPST.Notifications
{
    internal class UPSTNotificationData
    {
        public bool ShouldShow;
        public OVRProjectSetup.TaskLevel Level;
        public IReadOnlyCollection<OVRConfigurationTask> TaskList;
        public BuildTargetGroup BuildTargetGroup;
        public Action CloseAction;
        public static readonly UPSTNotificationData Empty = new() { ShouldShow = false };
    }
}
