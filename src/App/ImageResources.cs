using System.Drawing;

namespace App
{
    /// <summary>
    /// Images embedded in the assembly. The title art is missing, so CacheXtraktorTitle_280x32.png
    /// is a blank placeholder.
    /// </summary>
    static class ImageResources
    {
        public static Image CacheXtraktorTitle_280x32
        {
            get { return new Bitmap(typeof(ImageResources), "CacheXtraktorTitle_280x32.png"); }
        }
    }
}
