// Plays the Unity editor's part: adds the packages, loads the tools, opens the About guide and clicks.
using System.Linq;
using System.Runtime.CompilerServices;
using Meta.XR.Editor.UPST.Notifications;
using Meta.XR.Guides.Editor;
using UnityEditor;
using UnityEditor.PackageManager;
using UnityEngine;

foreach (var package in args.Where(arg => arg.Contains('@'))) Client.Add(package);
OVRProjectSetup.Tasks.Add(new("Build for Android", OVRProjectSetup.TaskLevel.Required, group => group == BuildTargetGroup.Android));
RuntimeHelpers.RunClassConstructor(typeof(NotificationsScheduler).TypeHandle);
About.Guide.CreateWindow().Show();
foreach (var click in args.Where(arg => !arg.Contains('@')).Append(null))
{
    GUILayout.Click = click;
    EditorApplication.update();
    EditorWindow.Opened.ToList().ForEach(window => window.OnGUI());
}
