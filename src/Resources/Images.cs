/*
 * Loads named images from this assembly's application resources as frozen BitmapImages, with the
 * splash screen image as one named entry.
 */
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
namespace NationalInstruments.InteractivePXI.Resources
{
    public class Images
    {
        // Splash Screen
        public const string SplashScreenImageSource = "resources/images/splashscreenimage.png";
        /// <summary>
        /// The private constructor means no instances are made; all access is through static
        /// members.
        /// </summary>
        private Images() { }

        public static BitmapImage GetResource(string name)
        {
            System.Windows.Resources.StreamResourceInfo stream;
            try
            {
                 stream = Application.GetResourceStream(ResourceHelpers.MakeResourceUri(typeof(Images), name));
            }
            catch (IOException)
            {
                // A resource that cannot be opened gives null instead of an exception, so callers
                // must check for null.
                return null;
            }
            var bi = new BitmapImage();
            bi.BeginInit();
            bi.StreamSource = stream.Stream;
            bi.EndInit();
            // Freezing makes the bitmap read-only so it can be shared across threads.
            bi.Freeze();
            return bi;
        }

        /// <summary>
        /// Each read loads and decodes a new bitmap.
        /// </summary>
        public static BitmapImage SplashScreenImage{ get { return GetResource(SplashScreenImageSource); } }
    }
}
