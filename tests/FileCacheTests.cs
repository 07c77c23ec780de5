using System.IO;
using App;
using Xunit;

namespace CacheXtraktor.Tests
{
    public class FileCacheTests
    {
        [Fact]
        public void GroupsFilesAndResetKeepsPathExtensionAndMaxCount()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try {
                FileInfo first = new FileInfo(Path.Combine(dir, "a.dat"));
                FileInfo second = new FileInfo(Path.Combine(dir, "b.dat"));
                File.WriteAllText(first.FullName, "a");
                File.WriteAllText(second.FullName, "b");

                FileCache cache = new FileCache(dir, 10, first);
                Assert.Equal(1, cache.Count);
                Assert.Equal(".dat", cache.Extension);

                cache.AddFile(second);
                Assert.Equal(2, cache.Count);
                Assert.Equal(new object[] { first, second }, cache.files.ToArray());

                cache.Reset();
                Assert.Equal(0, cache.Count);
                Assert.Empty(cache.files);
                Assert.Equal(dir, cache.Path);
                Assert.Equal(".dat", cache.Extension);
                Assert.Equal(10, cache.MaxCount);
            } finally {
                Directory.Delete(dir, true);
            }
        }
    }
}
