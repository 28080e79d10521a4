using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowsApplication1
{
    static class Program
    {
        public static string sAppName = "Group BCC";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        // The settings are REG_MULTI_SZ values under HKEY_LOCAL_MACHINE\SOFTWARE\GarnoVo\<sAppName>.
        // ReadReg joins the entries with "\n", and returns "" when the key or value is missing.
        public static string ReadReg(string sName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GarnoVo\" + sAppName))
            {
                string[] sValue = (key == null) ? null : key.GetValue(sName) as string[];
                return (sValue == null) ? "" : string.Join("\n", sValue);
            }
        }

        public static void WriteReg(string sName, string[] sValue)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\GarnoVo\" + sAppName))
            {
                key.SetValue(sName, sValue, RegistryValueKind.MultiString);
            }
        }
    }
}
