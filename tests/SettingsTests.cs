using System;
using System.IO;
using App;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CacheXtraktor.Tests
{
    public class SettingsTests : IDisposable
    {
        // The key AppSettings writes, relative to HKEY_CURRENT_USER as it opens it.
        internal const string KeyPath = @"HKEY_CURRENT_USER\Software\ALYX\CacheXtraktor2";
        internal const string Host = "http://localhost:8080/";
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        internal static void SaveWithHost(string cacheFolder, string host)
        {
            AppSettings.ResetDefaults();
            AppSettings.cacheFolder = cacheFolder;
            AppSettings.hostAddress = host;
            AppSettings.SaveSettings();
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            if (Directory.Exists(folder)) {
                Directory.Delete(folder);
            }
        }

        [Fact]
        public void SavedSettingsLoadBackAndTheCacheFolderIsCreated()
        {
            AppSettings.storedUserName = "alice";
            AppSettings.cacheFolder = folder;
            AppSettings.trackUsage = false;
            AppSettings.checkForUpdates = false;
            AppSettings.hostAddress = Host;
            AppSettings.SaveSettings();
            AppSettings.ResetDefaults();

            AppSettings.LoadSettings();

            Assert.Equal("alice", AppSettings.storedUserName);
            Assert.Equal(folder, AppSettings.cacheFolder);
            Assert.False(AppSettings.trackUsage);
            Assert.False(AppSettings.checkForUpdates);
            Assert.Equal(Host, AppSettings.hostAddress);
            Assert.True(Directory.Exists(folder));
        }

        [Fact]
        public void AMissingDwordResetsEverySettingToItsDefault()
        {
            SaveWithHost(folder, Host);
            AppSettings.storedUserName = "alice";
            AppSettings.trackUsage = false;
            AppSettings.SaveSettings();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath, true)) {
                key.DeleteValue("CEDDC777714FF7D9AB4377B6146D2376");
            }

            AppSettings.LoadSettings();

            Assert.Equal("", AppSettings.storedUserName);
            Assert.True(AppSettings.trackUsage);
            Assert.True(AppSettings.checkForUpdates);
            Assert.Equal(clsGlobal.m_enHstBase, AppSettings.hostAddress);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CacheXtraktor\", AppSettings.cacheFolder);
            Assert.True(Directory.Exists(AppSettings.cacheFolder));
        }

        [Fact]
        public void TheStoredHostBuildsTheLinksAndABlankHostFallsBackToTheBase()
        {
            SaveWithHost(folder, Host);
            AppSettings.LoadSettings();
            Assert.Equal(Host, clsGlobal.m_uHom);
            Assert.StartsWith(Host, clsGlobal.m_uHlp);
            Assert.StartsWith(Host, clsGlobal.m_uAdv);
            Assert.StartsWith(Host, clsGlobal.m_uBuy);

            SaveWithHost(folder, "   ");
            AppSettings.LoadSettings();
            Assert.Equal(clsGlobal.m_enHstBase, AppSettings.hostAddress);
            Assert.Equal(clsGlobal.dc(clsGlobal.m_enHstBase), clsGlobal.m_uHom);
        }
    }
}
