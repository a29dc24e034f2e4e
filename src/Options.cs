/*
 * Options keeps working copies of saved settings in static fields, read from
 * Properties.Settings.Default once, when the class is first used. Later changes to the settings do
 * not reach these fields, and assigning a field does not change the saved settings. The device
 * tables stay null, and their indices 0, until assigned.
 */
namespace eMouse
{
    public class Options
    {
        public static bool tempRecMouse = Properties.Settings.Default.recMouse;
        public static bool tempshowNotify = Properties.Settings.Default.showNotify;
        public static bool tempRecKeys = Properties.Settings.Default.recKeys;


        public static bool temphideRec = Properties.Settings.Default.hideRec;
        public static bool temphidePlay = Properties.Settings.Default.hidePlay;
        public static int tempkeyRec = Properties.Settings.Default.keyRec;
        public static int tempkeyPlay = Properties.Settings.Default.keyPlay;
        public static int tempkeyPause = Properties.Settings.Default.keyPause;

        public static bool tempPreview = false;
        public static string tempFolder = Properties.Settings.Default.Folder;
        public static string tempFolderD = "";
        public static string tempFolderDCap = "";
        public static string tempFilename = Properties.Settings.Default.Filename;


        /// <summary>
        /// Two-dimensional device tables. capDeviceIndex and micDeviceIndex pick an entry in them.
        /// </summary>
        public static object[,] capDevices { get; set; }
        public static object[,] micDevices { get; set; }
        public static int capDeviceIndex { get; set; }
        public static int micDeviceIndex { get; set; }
    }
}
