using System;
using System.Management;
using System.Security.Cryptography;
using System.Text;
namespace RenviRia
{
    /// <summary>
    /// This machine's key: a hash of its processor id and base board serial number, read
    /// through WMI, written as hex groups.
    /// </summary>
    public class _UniqueId
    {
        public static string Value()
        {
            string ids = Read("Win32_Processor", "ProcessorId") + "|" + Read("Win32_BaseBoard", "SerialNumber");
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(ids)));
            }
        }

        private static string Read(string wmiClass, string property)
        {
            foreach (ManagementObject mo in new ManagementClass(wmiClass).GetInstances())
            {
                return Convert.ToString(mo[property]);
            }
            return string.Empty;
        }
    }
}
