/*
 * Probes the local machine for installer prerequisites: the Windows Installer version, SQL Server
 * instances and tools, .NET Framework and .NET 6 runtimes, the operating-system version, bitness
 * and drive, and it can list the databases on a server. Most checks read keys under
 * HKEY_LOCAL_MACHINE or test fixed file paths, and they return a bool, list or string without
 * changing the machine. Methods that catch an exception store its message in LastOperationResult
 * and return false or an empty result, so callers check the return value first and read the
 * message only on failure. GetNameIstance feeds ExsistSqlServer, which matches against
 * CommonClasses.NameInstance, and GetBitOS feeds GetOSInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Linq;

namespace HesabdariSetUp
{
    public class ChekSystemRequirement
    {
        /// <summary>
        /// Holds the message of the most recent exception caught by a check. It is never cleared on
        /// success, so it may still hold text from an earlier failed call.
        /// </summary>
        public string LastOperationResult { get; set; }

        public bool IsWindowsInstaller4_5Installed()
        {
            // msi.dll in the system directory, e.g. C:\Windows\System32\msi.dll, carries the
            // Windows Installer version.
            string path = Path.Combine(Environment.SystemDirectory, "msi.dll");
            FileVersionInfo msiVersion;
            try
            {
                // Throws when the file is missing or the path is invalid, and the catch turns that
                // into a false result.
                msiVersion = FileVersionInfo.GetVersionInfo(path);
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return false;
            }
            // True for 4.5 and any later version: 5.0 passes on the major part, 4.5 and 4.8 pass
            // on the minor part, and 4.0 fails.
            return (msiVersion.FileMajorPart > 4 ||
            (msiVersion.FileMajorPart == 4) && msiVersion.FileMinorPart >= 5);
        }

        public string GetWindowsDirectory()
        {
            // Keeps only the drive letter without its colon, e.g. "C" for C:\Windows; callers such
            // as PathErrors and ExsistDotNet6 append ":\" themselves.
            var systemRoot = Environment.GetEnvironmentVariable("SystemRoot");
            return systemRoot.Substring(0, 1);
        }
        public string[] GetAllNameInstance()
        {
            // Returns null, not an empty array, when the SQL Server key is missing, and also when
            // the key exists without an InstalledInstances value.
            RegistryKey rk = Registry.LocalMachine;
            rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server");
            if (rk == null)
            {
                return null;
            }
            // InstalledInstances is a multi-string registry value, so it is read as a string
            // array.
            string[] nameInstace = (String[])rk.GetValue("InstalledInstances");
            rk.Close();
            return nameInstace;
        }
        public bool ExsistSqlServer()
        {
            // Instance names are compared case-insensitively, so "MSALVAREN" matches NameInstance
            // "MsAlvaRen". With no instances or an unreadable registry the list is empty and the
            // result is false.
            List<string> listNameInstance = GetNameIstance();
            if (listNameInstance != null)
            {
                foreach (string name in listNameInstance)
                {
                    if (name.ToLower() == CommonClasses.NameInstance.ToLower())
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Does the same registry read as GetAllNameInstance but always returns a list. It is empty
        /// when the key is missing, and also when InstalledInstances is absent, because the foreach
        /// over null throws into the catch.
        /// </summary>
        public List<string> GetNameIstance()
        {
            try
            {
                List<string> list = new List<string>();
                RegistryKey rk = Registry.LocalMachine;
                rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server");
                if (rk == null)
                {
                    return new List<string>();
                }
                string[] nameInstace = (String[])rk.GetValue("InstalledInstances");
                rk.Close();
                foreach (string s in nameInstace)
                {
                    list.Add(s);
                }
                return list;
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return new List<string>();
            }
        }
        /// <summary>
        /// نمایش تمام پایگاه داده های داخل یک سرور مشخص
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static List<string> GetAllDataBases(string connectionString)
        {
            // Any failure to connect or query returns null, and so does a server with no
            // databases, so null stands for both "none" and "error".
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    // The "Databases" schema collection has one row per database, with the name in
                    // its database_name column.
                    DataTable dt = con.GetSchema("Databases");
                    con.Close();
                    if (dt == null || dt.Rows.Count<1) return null;
                    List<string> list = new List<string>();
                    foreach (DataRow row in dt.Rows)
                    {
                        list.Add(row["database_name"].ToString());
                    }
                    return list;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// بررسی  وجود Sqlserver2012
        /// </summary>
        /// <returns></returns>
        public bool ExsistSql_2012()
        {
            // The result is true only when the 2012 or the 2014 SqlLocalDB.exe path exists on
            // drive C. In every other case it stays false, including when only the 2008 or 2005
            // SQLCMD.EXE is present.
            bool Exsist = false;
            //Sql2012
            var SqlServer2012 = @"C:\Program Files\Microsoft SQL Server\110\Tools\Binn\SqlLocalDB.exe";
            var SqlServer2014 = @"C:\Program Files\Microsoft SQL Server\120\Tools\Binn\SqlLocalDB.exe";
            var SqlServer2008 = @"C:\Program Files\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE";
            var SqlServer2005 = @"C:\Program Files\Microsoft SQL Server\9\Tools\Binn\SQLCMD.EXE";

            if (File.Exists(SqlServer2012))
            {
                Exsist = true;
            }
            else if (File.Exists(SqlServer2014))
            {
                Exsist = true;
            }
            else if (!File.Exists(SqlServer2008) && !File.Exists(SqlServer2005))
            {
                Exsist = false;
            }

            return Exsist;
        }

        /// <summary>
        /// بررسی  وجود دات نت نسخه 2
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet2_0()
        {
            // Only the presence of the key is tested and none of its values are read. Unlike the
            // 3.5 and 4.5 checks, there is no catch, so a registry access exception reaches the
            // caller.
            RegistryKey rk = Registry.LocalMachine;
            rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v2.0.50727");
            if (rk == null)
            {
                return false;
            }
            else
            {
                rk.Close();
                return true;
            }
        }

        /// <summary>
        /// بررسی  وجود دات نت نسخه 3
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet3_0()
        {
            RegistryKey rk = Registry.LocalMachine;
            rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v3.0");
            if (rk == null)
            {
                return false;
            }
            else
            {
                rk.Close();
                return true;
            }
        }

        /// <summary>
        /// بررسی  وجود دات نت نسخه 3.5
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet3_5()
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine;
                rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v3.5");
                if (rk == null)
                {
                    return false;
                }
                rk.Close();
                return true;
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// بررسی  وجود دات نت نسخه 4.5
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet4_5()
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine;
                rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full");
                if (rk == null)
                {
                    return false;
                }
                // .NET Framework 4.0 has this key too: 4.5 and later add a Release value of 378389 or more.
                int release = (int)rk.GetValue("Release", 0);
                rk.Close();
                // Example: a Release of 378389 returns true, while an absent value becomes the
                // default 0 and returns false.
                return release >= 378389;
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// بررسی  وجود دات نت نسخه 6
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet6()
        {
            try
            {
                // Built from GetWindowsDirectory: "C" plus the literal gives C:\Program
                // Files\dotnet\shared\Microsoft.NETCore.App, a folder whose subfolders are named
                // by runtime version.
                string basePath = GetWindowsDirectory() + @":\Program Files\dotnet\shared\Microsoft.NETCore.App";
                if (!Directory.Exists(basePath))
                    return false;
                var runtimes = Directory.GetDirectories(basePath);
                // Each full subfolder path is cut down to its name before the test. For example,
                // ...\Microsoft.NETCore.App\6.0.25 becomes 6.0.25, which starts with "6" and gives
                // true, while 7.0.0 or 8.0.1 does not.
                if (runtimes.Any(a=> a.Replace(basePath+"\\", "").StartsWith("6")))
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// دریافت نسخه بیت سیستم عامل 
        /// </summary>
        /// <returns></returns>
        public int GetBitOS()
        {
            // A 32-bit process on 64-bit Windows sees x86 here; PROCESSOR_ARCHITEW6432 holds the OS's own.
            string architecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") ?? Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            // An unset or empty variable counts as 32-bit. Only the first three characters are
            // compared, ignoring case, so "x86" gives 32 and "AMD64" or "ARM64" gives 64.
            if (string.IsNullOrEmpty(architecture) || string.Compare(architecture, 0, "x86", 0, 3, true) == 0)
            {
                return 32;
            }
            else
            {
                return 64;
            }
        }

        /// <summary>
        //نوع سیستم عامل
        /// </summary>
        /// <returns></returns>
        public OsSystem GetTypeOS()
        {

            // Maps the reported version to OsSystem: 5.x other than 5.0 gives WindowsXp, 6.1 gives
            // Windows7, and 6.2 or above within major 6 gives Windows8. Every other version,
            // including 6.0 and the Win32Windows family, returns None.
            OperatingSystem OSInfo = Environment.OSVersion;
            Version version = OSInfo.Version;
            OsSystem st = OsSystem.None;
            string OS = "";

            if (OSInfo.Platform == PlatformID.Win32Windows)
            {
                switch (version.Minor)
                {
                    case 0: OS = "95"; break;
                    case 10: if (version.Revision.ToString() == "2222A") OS = "98SE"; else OS = "98"; break;
                    case 90: OS = "Me"; break;
                }
            }
            else if (OSInfo.Platform == PlatformID.Win32NT)
            {
                switch (version.Major)
                {
                    case 3: OS = "NT 3.51"; break;
                    case 4: OS = "NT 4.0"; break;
                    case 5: if (version.Minor == 0) OS = "2000"; else
                        {
                            OS = "XP"; st = OsSystem.WindowsXp;
                        }
                        break;
                    case 6: if (version.Minor == 0)
                        {
                            OS = "Vista";
                        }
                        else if (version.Minor >= 2)
                        {
                            OS = "8"; st = OsSystem.Windows8;
                        }
                        else
                        {
                            OS = "7"; st = OsSystem.Windows7;
                        }

                        break;
                    default:
                        OS = "UnKnown";
                        st = OsSystem.None;
                        break;

                }
            }
            return st;
        }

        /// <summary>
        //نوع سیستم عامل
        /// </summary>
        /// <returns></returns>
        public string GetOSInfo()
        {

            // Builds a display string from the same version mapping. For example, 6.1 with Service
            // Pack 1 on a 64-bit OS gives "Windows 7 Service Pack 1 64-bit".
            OperatingSystem OSInfo = Environment.OSVersion;
            Version version = OSInfo.Version;
            string OS = "";

            if (OSInfo.Platform == PlatformID.Win32Windows)
            {
                switch (version.Minor)
                {
                    case 0: OS = "95"; break;
                    case 10: if (version.Revision.ToString() == "2222A") OS = "98SE"; else OS = "98"; break;
                    case 90: OS = "Me"; break;
                }
            }
            else if (OSInfo.Platform == PlatformID.Win32NT)
            {
                switch (version.Major)
                {
                    case 3: OS = "NT 3.51"; break;
                    case 4: OS = "NT 4.0"; break;
                    case 5: if (version.Minor == 0) OS = "2000"; else OS = "XP"; break;
                    case 6: if (version.Minor == 0) OS = "Vista"; else if (version.Minor == 1) OS = "7"; else OS = "8"; break;

                }
            }
            // A version that matches no case leaves OS empty, and the method then returns an empty
            // string with no prefix, service pack or bitness.
            if (OS != "")
            {
                OS = "Windows " + OS;
                if (OSInfo.ServicePack != "")
                {
                    OS = OS + " " + OSInfo.ServicePack;
                }
                OS = OS + " " + GetBitOS() + "-bit";
            }
            return OS;
        }

        /// <summary>
        //سرویس پک سیستم عامل
        /// </summary>
        /// <returns></returns>
        public string GetServicePackOS()
        {

            // Returns text such as "Service Pack 1", or an empty string when no service pack is
            // reported.
            OperatingSystem OSInfo = Environment.OSVersion;
            if (OSInfo.ServicePack != "")
            {
                return OSInfo.ServicePack;
            }
            return string.Empty;
        }

        /// <summary>
        //نام کامپیوتر
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        //نام کاربری که لاگین شده
        /// </summary>
        /// <returns></returns>
        public string GetCurrentUser()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// Returns the root with colon and backslash, e.g. "C:\" for C:\Windows\System32, unlike
        /// GetWindowsDirectory, which returns only "C".
        /// </summary>
        public string GetWinDrive()
        {
            return Path.GetPathRoot(Environment.SystemDirectory);
        }
    }
}
