using UnityEditor;
using Object = UnityEngine.Object;

namespace Meta.XR.Editor.UPST.Notifications
{
    /// <summary>
    /// Unity runs this class's static initialization when the editor loads and after each script
    /// reload.
    /// </summary>
    [InitializeOnLoad]
    internal static class NotificationsScheduler
    {
        /// <summary>
        /// The timeout is given in seconds.
        /// </summary>
        public static void PauseForSeconds(float timeout) { }
    }
}
