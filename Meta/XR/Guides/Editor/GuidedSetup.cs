/*
 * Builds a guide as one ordered list of Items that GuideWindow draws in order on each OnGUI pass,
 * and handles tool versions. AddSection and AddStep both append label items and return the guide,
 * so calls can be chained. Each RegisterPackage adds itself to one static list that is never
 * emptied, and LatestVersion searches that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Meta.XR.Editor.UserInterface;
using UnityEditor;
using UnityEditor.PackageManager;

namespace Meta.XR.Guides.Editor
{
    internal class GuideItemsAttribute : Attribute { }

    internal class GuidedSetup
    {
        internal virtual GuideWindow CreateWindow() => new();
    }

    internal class BlockData
    {
        public enum DataType { Text, Button }

        public string text;
        public DataType type;
        public Action callback;
    }

    internal class Guide
    {
        public List<Item> Items = new();

        public Guide AddSection(string title)
        {
            Items.Add(new(title));
            return this;
        }

        public Guide AddStep(string title) => AddSection(title);

        /// <summary>
        /// Only a Button block keeps its callback. A Text block, or a Button block whose callback
        /// is null, becomes an Item that draws as a plain label.
        /// </summary>
        public void AddBlock(BlockData block) =>
            Items.Add(new(block.text, block.type == BlockData.DataType.Button ? block.callback : null));
    }

    internal class GuideWindow : EditorWindow
    {
        public Guide Guide = new();

        public override void OnGUI() => Guide.Items.ForEach(item => item.Draw());
    }
}

namespace Meta.XR.Editor.ToolingSupport
{
    internal class ToolDescriptor
    {
        public const int DefaultVersion = 1;
        public string Name;
        public string[] Tags;
        public int Version;
    }

    internal static class ToolingVersionHelper
    {
        /// <summary>
        /// Keeps only the major number, so 69.0.1 gives 69. A package that is not found gives null,
        /// and a major part that is not numeric makes int.Parse throw.
        /// </summary>
        public static int? Read(string packageName) =>
            PackageInfo.FindForPackageName(packageName)?.version is { } version ? int.Parse(version.Split('.')[0]) : null;
    }

    internal static class ToolVersionChecker
    {
        private static readonly List<RegisterPackage> Registered = new();

        internal class RegisterPackage
        {
            private readonly int _version;
            private readonly string[] _tags;

            public RegisterPackage(int version, string[] tags)
            {
                (_version, _tags) = (version, tags);
                Registered.Add(this);
            }

            /// <summary>
            /// Takes the highest version among registered packages that share at least one tag with
            /// this one, itself included. With 69 and 70 both tagged SDK, each gets 70. Empty tags
            /// match nothing, and Max over an empty sequence of int? gives null.
            /// </summary>
            public int? LatestVersion =>
                Registered.Where(package => package._tags.Intersect(_tags).Any()).Max(package => (int?)package._version);
        }
    }
}
