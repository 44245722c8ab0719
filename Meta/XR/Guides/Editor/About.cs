/*
 * Registers the core SDK package with the editor's tooling support on editor load and defines a
 * guided setup window for installing and validating the SDK. About reads the package version,
 * falling back to the default when none is read, and uses it for both the tool descriptor and the
 * version checker registration. LatestVersion reads back from that registration. AboutGuidedSetup
 * adds one section to the base window with an install step and a validate step.
 */
using Meta.XR.Editor.ToolingSupport;
using UnityEditor;
using static Meta.XR.Guides.Editor.GuideItem;

namespace Meta.XR.Guides.Editor
{
    /// <summary>
    /// InitializeOnLoad runs the static initializers when the editor loads, so the version checker
    /// registration happens then rather than on first use.
    /// </summary>
    [InitializeOnLoad]
    internal static class About
    {
        public const string PackageName = "com.meta.xr.sdk.core";

        public static ToolDescriptor ToolDescriptor = new()
        {
            Name = Constant.ItemName,
            Tags = new[] { Constant.Tag },
            Version = Version ?? ToolDescriptor.DefaultVersion
        };

        private static readonly ToolVersionChecker.RegisterPackage _register = new(Version ?? ToolDescriptor.DefaultVersion, ToolDescriptor.Tags);

        /// <summary>
        /// This is a property, so each access calls ToolingVersionHelper.Read again instead of
        /// caching the result.
        /// </summary>
        public static int? Version => ToolingVersionHelper.Read(PackageName);
        public static AboutGuidedSetup Guide { get; } = new();

        public static int? LatestVersion => _register.LatestVersion;
    }

    [GuideItems]
    internal class AboutGuidedSetup: GuidedSetup
    {
        internal override GuideWindow CreateWindow()
        {
            // The base window must be built first, because the section is added to its Guide.
            var window = base.CreateWindow();

            var mainSection = window.Guide.AddSection(Constant.ItemName);
            {
                var installStep = mainSection.AddStep(StepTexts.StepInstallSDK);
                installStep.AddBlock(new BlockData { text = StepBlockText.InstallButton, type = BlockData.DataType.Text });
                installStep.AddBlock(new BlockData { type = BlockData.DataType.Button, text = StepBlockText.BuildingBlocksInstallButton, callback = InstallCallback.InstallBuildingBlocksButton});
				installStep.AddBlock(new BlockData { type = BlockData.DataType.Button, text = StepBlockText.AllFeaturesInstallButton, callback = InstallCallback.InstallAllFeaturesButton});
				installStep.AddBlock(new BlockData { type = BlockData.DataType.Button, text = StepBlockText.AllFeaturesUpdateButton, callback = InstallCallback.UpdateAllFeaturesButton });

				var validateStep = mainSection.AddStep(StepTexts.StepValidateSDK);
                validateStep.AddBlock(new BlockData { text = StepBlockText.SDKValidationButtonMessage, type = BlockData.DataType.Text });
                validateStep.AddBlock(new BlockData { type = BlockData.DataType.Button, text = StepBlockText.SDKValidateButton, callback =  InstallCallback.ValidateSDKInstallButton});
            }

            return window;
        }
    }
}
