/*
 * Keeps program-wide static settings in one place. A license key is computed once from
 * _UniqueId.Value(), and there are timing values and on/off flags.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
namespace RenviRia
{
    public class Auto
    {
        /// <summary>
        /// The full path is fixed once, from the working directory current when Auto is first used.
        /// </summary>
        public static string LocationPath = Path.GetFullPath("Setting.ini");
        public static string Name = "TSAuto";
        public static string Version = "2.0";
        public static string LicKey = _UniqueId.Value();
        public static string Link = string.Empty;
        public static int MaxAcc = 0;
        public static int Sleep = 500;
        public static int NextTime = 3600000; // 1 hour
        public static bool On = true;
        public static bool Lic = false;
        public static string HSD = string.Empty;
        public static bool QLB = false;
        public static bool DTT = false;
    }
}
