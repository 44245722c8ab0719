/*
 * Declares the setup task list, the task levels and the processor's build target, along with the
 * Item that guides and notifications draw. An Item with no Action shows as a label; otherwise it
 * shows as a button whose Action runs in the same draw pass that reports its click.
 */
using System;
using System.Collections.Generic;
using Meta.XR.Editor.UserInterface;
using UnityEditor;
using UnityEngine;

public static class OVRProjectSetup
{
    public enum TaskLevel { Optional, Recommended, Required }

    public static List<OVRConfigurationTask> Tasks = new();
}

public record OVRConfigurationTask(string Message, OVRProjectSetup.TaskLevel Level, Func<BuildTargetGroup, bool> IsDone);

public class OVRConfigurationTaskProcessor
{
    public BuildTargetGroup BuildTargetGroup;
}

namespace Meta.XR.Editor.UserInterface
{
    public record Item(string Text, Action Action = null)
    {
        public void Draw()
        {
            if (Action == null) GUILayout.Label(Text);
            else if (GUILayout.Button(Text)) Action();
        }
    }
}

namespace Meta.XR.Editor.Notifications
{
    public class Notification : EditorWindow
    {
        public Item[] Items;

        public override void OnGUI() => Array.ForEach(Items, item => item.Draw());
    }
}
