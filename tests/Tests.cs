/*
 * Two xUnit tests drive the editor code through shared static state: GUILayout.Click, the added
 * packages, the task list and the open windows all persist from one test to the next. The first
 * test clicks the update button of the About guide window. The second checks that a pause hides
 * setup notifications and that clicking Close removes the shown window.
 */
using Meta.XR.Editor.ToolingSupport;
using Meta.XR.Editor.UPST.Notifications;
using Meta.XR.Guides.Editor;
using UnityEditor;
using UnityEditor.PackageManager;
using UnityEngine;
using Xunit;
using static Meta.XR.Guides.Editor.GuideItem;

public class Tests
{
    [Fact]
    public void AboutRegistersAndUpdatesToLatestVersion()
    {
        Client.Add(About.PackageName + "@69.0.1");
        new ToolVersionChecker.RegisterPackage(70, new[] { Constant.Tag });
        // Button returns true only for the text equal to Click, so the single OnGUI pass runs just
        // the update callback.
        GUILayout.Click = StepBlockText.AllFeaturesUpdateButton;
        About.Guide.CreateWindow().OnGUI();
        Assert.Equal(69, About.ToolDescriptor.Version);
        Assert.Equal("70.0.0", PackageInfo.FindForPackageName("com.meta.xr.sdk.features").version);
    }

    [Fact]
    public void NotificationShowsHighestLevelOnceAndCloses()
    {
        OVRProjectSetup.Tasks.Add(new("Lower", OVRProjectSetup.TaskLevel.Recommended, _ => false));
        OVRProjectSetup.Tasks.Add(new("Higher", OVRProjectSetup.TaskLevel.Required, _ => false));
        NotificationsScheduler.PauseForSeconds(60);
        EditorApplication.update();
        Assert.Empty(EditorWindow.Opened);
        NotificationsScheduler.PauseForSeconds(0);
        EditorApplication.update();
        GUILayout.Click = "Close";
        Assert.Single(EditorWindow.Opened).OnGUI();
        Assert.Empty(EditorWindow.Opened);
        Assert.Equal(OVRProjectSetup.TaskLevel.Recommended, new OVRConfigurationTaskProcessor().GetNotificationDataToShow().Level);
    }
}
