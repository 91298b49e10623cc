/*
 * Keeps a per-user Windows Run registry entry, named by the product name, in step with an
 * autostart setting. getAutostartInit reports whether the entry exists and matches this
 * executable, and setAutostartRegistry writes or removes it.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using System.Management;

namespace easydark
{
    internal class ClassAutostart
    {
        public static bool getAutostartInit()
        {
            bool autostart = false;
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            var objRes = regkey.GetValue(Application.ProductName);
            if (objRes != null)
            {
                // An entry holding any other path is deleted, so autostart counts as on only for
                // an exact match with the running executable's path.
                if (Application.ExecutablePath == (string)objRes)
                {
                    autostart = true;
                }
                else
                {
                    regkey.DeleteValue(Application.ProductName, false);
                    autostart = false;
                }
            }
            regkey.Close();

            return autostart;
        }

        public static void setAutostartRegistry(bool isAutostart)
        {       
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

            // Writes the path that getAutostartInit compares against; passing false to DeleteValue
            // ignores a missing entry.
            if (isAutostart)
                regkey.SetValue(Application.ProductName, Application.ExecutablePath);
            else
                regkey.DeleteValue(Application.ProductName, false);
            regkey.Close();
        }
    }
}
