/*
 * Holds the fixed texts of the About guide's SDK install and validate steps, and the callbacks
 * behind its buttons. The install and update callbacks ask the package manager to add a sibling of
 * About.PackageName. Installs pin that package to the major version About.ToolDescriptor.Version,
 * and the update pins it to About.LatestVersion. Validation only logs what it finds.
 */
using UnityEditor.PackageManager;
using UnityEngine;

namespace Meta.XR.Guides.Editor
{
    internal static class GuideItem
    {
        public static class Constant
        {
            public const string ItemName = "About", Tag = "SDK";
        }

        public static class StepTexts
        {
            public const string StepInstallSDK = "Install the SDK", StepValidateSDK = "Validate the SDK";
        }

        public static class StepBlockText
        {
            public const string InstallButton = "Install the packages that you need.",
                BuildingBlocksInstallButton = "Install Building Blocks",
                AllFeaturesInstallButton = "Install All Features",
                AllFeaturesUpdateButton = "Update All Features",
                SDKValidationButtonMessage = "Check that the SDK is installed.",
                SDKValidateButton = "Validate SDK";
        }

        public static class InstallCallback
        {
            public static void InstallBuildingBlocksButton() => Add("buildingblocks", About.ToolDescriptor.Version);

            public static void InstallAllFeaturesButton() => Add("features", About.ToolDescriptor.Version);

            public static void UpdateAllFeaturesButton() => Add("features", About.LatestVersion);

            public static void ValidateSDKInstallButton() =>
                Debug.Log(About.Version is { } version ? $"{About.PackageName}: {version}" : $"{About.PackageName} is missing");

            private static void Add(string name, int? version) =>
                Client.Add($"{About.PackageName[..About.PackageName.LastIndexOf('.')]}.{name}@{version}.0.0");
        }
    }
}
