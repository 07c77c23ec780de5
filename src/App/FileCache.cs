/*
 * Holds a group of files for one path, taking the extension from the first file, with Count
 * starting at one. MaxCount is stored but not checked here.
 */
using System.Collections;
using System.IO;

namespace App
{
    class FileCache
    {
        public string Path;
        public ArrayList files = new ArrayList();
        public string Extension;
        /// <summary>
        /// Matches files.Count only while changes go through AddFile and Reset.
        /// </summary>
        public int Count;
        public int MaxCount;
        public FileCache(string path, int maxCount, FileInfo file)
        {
            Path = path;
            Extension = file.Extension;
            Count = 1;
            MaxCount = maxCount;
            files.Add(file);
        }

        public void AddFile(FileInfo file)
        {            
            files.Add(file);
            Count++;
        }

        public void Reset()
        {
            Count = 0;
            files.Clear();
        }
    }
}
