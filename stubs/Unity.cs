// Plain stand-in for the Unity editor: only the members that the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class GUILayout
    {
        public static string Click;

        public static void Label(string text) => Console.WriteLine(text);

        public static bool Button(string text)
        {
            Console.WriteLine($"[{text}]");
            return text == Click;
        }
    }
}

namespace UnityEditor
{
    public class InitializeOnLoadAttribute : Attribute { }

    public enum BuildTargetGroup { Standalone, Android }

    public static class EditorApplication
    {
        public static Action update;
    }

    public class EditorWindow
    {
        public static List<EditorWindow> Opened = new();

        public void Show() => Opened.Add(this);

        public void Close() => Opened.Remove(this);

        public virtual void OnGUI() { }
    }
}

namespace UnityEditor.PackageManager
{
    public class PackageInfo
    {
        internal static readonly Dictionary<string, PackageInfo> Added = new();
        public string version;

        public static PackageInfo FindForPackageName(string name) => Added.GetValueOrDefault(name);
    }

    public static class Client
    {
        /// <summary>
        /// Records the package at once and returns nothing, unlike Unity's Client.Add, which starts
        /// an asynchronous request and returns an AddRequest.
        /// </summary>
        public static void Add(string identifier)
        {
            Console.WriteLine("Added " + identifier);
            var parts = identifier.Split('@');
            PackageInfo.Added[parts[0]] = new PackageInfo { version = parts[1] };
        }
    }
}
