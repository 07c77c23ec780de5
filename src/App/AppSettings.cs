/*
 * Keeps the user's settings in static fields and stores them as values under one per-user registry
 * key. LoadSettings reads every value, falling back to ResetDefaults when the key is missing or
 * any read throws, then tries to create the cache folder and hands the host to TryApplyHost, which
 * fills the clsGlobal address fields that other code reads, such as m_uHom on the splash form.
 * When applying the host fails, the fallback host is written back through SaveSettings, so
 * LoadSettings should run before those fields are read.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace App
{
    static class AppSettings
    {
        public static string storedUserName = "";
        public static bool checkForUpdates = true;
        public static bool trackUsage = true;
        public static string cacheFolder = "";
        private static string registryPath = @"HKEY_CURRENT_USER\Software\ALYX\CacheXtraktor2";
        public static string hostAddress = "";
        public static void LoadSettings()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(registryPath);
            if (key != null) {
                try {
                    // A missing user name becomes an empty string, but the other reads pass no
                    // default and get null when absent.
                    storedUserName = (string)key.GetValue(@"C616F6C7DA93F84501E9DCAD42292B6F", "");
                    cacheFolder = (string)key.GetValue(@"E1EE9F709B0C1DC64F1FE4CE32E590C3");
                    // The int casts throw if a value is absent or not a DWORD, and the catch then
                    // resets every field, including ones already read.
                    trackUsage = (int)key.GetValue(@"BDEA9D73B8764FC0B3ADBB9828B7B815") == 1;
                    checkForUpdates = (int)key.GetValue(@"CEDDC777714FF7D9AB4377B6146D2376") == 1;
                    hostAddress = (string)key.GetValue(@"E4227C6B1EA03B3AC76B6BB0BAB82EF4");
                    // A null host throws here and ends up at the defaults; a blank host keeps the
                    // other values and uses m_enHstBase.
                    if (hostAddress.Trim().Length == 0) {
                        hostAddress = CacheXtraktor.clsGlobal.m_enHstBase;
                    }
                }
                catch {
                    ResetDefaults();
                }
                // Reached whether or not the reads succeeded, because the catch swallows the
                // error.
                key.Close();
            } else {
                ResetDefaults();
            }
            // A null or invalid folder makes CreateDirectory throw; the error is ignored and the
            // folder may still not exist.
            if (!Directory.Exists(cacheFolder)) {
                try {
                    Directory.CreateDirectory(cacheFolder);
                }
                catch {}
            }
            // Only a failed host is saved back here; defaults chosen above are not written to the
            // registry.
            if (!TryApplyHost(hostAddress)) {
                SaveSettings();
            }
        }

        public static void SaveSettings()
        {
            // Any registry write failure is swallowed, leaving the stored values unchanged or
            // partly written.
            try {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath)) {
                    key.SetValue(@"C616F6C7DA93F84501E9DCAD42292B6F", storedUserName);
                    key.SetValue(@"E1EE9F709B0C1DC64F1FE4CE32E590C3", cacheFolder);
                    // Flags are stored as 1 or 0, matching the == 1 test in LoadSettings.
                    key.SetValue(@"BDEA9D73B8764FC0B3ADBB9828B7B815", trackUsage ? 1 : 0);
                    key.SetValue(@"CEDDC777714FF7D9AB4377B6146D2376", checkForUpdates ? 1 : 0);
                    key.SetValue(@"E4227C6B1EA03B3AC76B6BB0BAB82EF4", hostAddress);
                }
            }
            catch {}
        }

        /// <summary>
        /// Returns true when every address could be built from the given host, otherwise false
        /// after switching to m_enHstBase.
        /// </summary>
        public static bool TryApplyHost(string host)
        {
            try {
                hostAddress = host;
                CacheXtraktor.clsGlobal.m_uHom = CacheXtraktor.clsGlobal.dc(host);
                // Each address is dc of the host followed by dc of its own suffix field.
                CacheXtraktor.clsGlobal.m_uHlp = CacheXtraktor.clsGlobal.dc(hostAddress) + CacheXtraktor.clsGlobal.dc(CacheXtraktor.clsGlobal.m_enHlp);
                CacheXtraktor.clsGlobal.m_uAdv = CacheXtraktor.clsGlobal.dc(hostAddress) + CacheXtraktor.clsGlobal.dc(CacheXtraktor.clsGlobal.m_enAdv);
                CacheXtraktor.clsGlobal.m_uBuy = CacheXtraktor.clsGlobal.dc(hostAddress) + CacheXtraktor.clsGlobal.dc(CacheXtraktor.clsGlobal.m_enBuy);
                return true;
            } catch {
                // The fallback rebuilds the three suffixed addresses from m_enHstBase.
                hostAddress = CacheXtraktor.clsGlobal.m_enHstBase;
                CacheXtraktor.clsGlobal.m_uHlp = CacheXtraktor.clsGlobal.dc(hostAddress) + CacheXtraktor.clsGlobal.dc(CacheXtraktor.clsGlobal.m_enHlp);
                CacheXtraktor.clsGlobal.m_uAdv = CacheXtraktor.clsGlobal.dc(hostAddress) + CacheXtraktor.clsGlobal.dc(CacheXtraktor.clsGlobal.m_enAdv);
                CacheXtraktor.clsGlobal.m_uBuy = CacheXtraktor.clsGlobal.dc(hostAddress) + CacheXtraktor.clsGlobal.dc(CacheXtraktor.clsGlobal.m_enBuy);
                return false;
            }
        }
        /// <summary>
        /// Sets defaults in memory only; the cache folder is CacheXtraktor under the user's
        /// Personal folder, with a trailing backslash.
        /// </summary>
        public static void ResetDefaults()
        {
            storedUserName = "";
            cacheFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CacheXtraktor\";
            trackUsage = true;
            checkForUpdates = true;
            hostAddress = CacheXtraktor.clsGlobal.m_enHstBase;
        }
    }
}
