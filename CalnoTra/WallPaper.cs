/*
 * Sets the Windows desktop wallpaper for the current user. It writes the style values under HKCU
 * Control Panel\Desktop, saves the source image as a BMP copy and asks the system to apply that
 * copy. Both public overloads run through the same steps, and the shorter one supplies black and a
 * default temporary path.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CalnoTra
{
    class WallPaper
    {
        public const int SPI_SETDESKWALLPAPER = 20;
        public const int SPIF_SENDCHANGE = 2;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        /// <summary>
        /// Default location for the BMP copy, in the user's Templates folder, set once by the
        /// static constructor.
        /// </summary>
        private static string defaultTempPath;

        static WallPaper()
        {
            defaultTempPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + Path.DirectorySeparatorChar + "tmpWlPpr.bmp";
        }

        /// <summary>
        /// Throws if the source is missing or if the system call reports failure. Registry writes
        /// done before a failure stay in place.
        /// </summary>
        public static void ChangeWallpaperNow(string sourceImageFilePath, ScaleStyles scaleStyle, Color backColor, string tempImageFilePath)
        {
            if (!(File.Exists(sourceImageFilePath)))
            {
                throw new Exception("File does not exist: " + sourceImageFilePath);
            }

            SetRegistryKeyForWallpaper("ConvertedWallpaper", sourceImageFilePath);
            // A style outside these three cases leaves TileWallpaper and WallpaperStyle at their
            // current values.
            switch (scaleStyle)
            {
                case ScaleStyles.Center:
                    SetRegistryKeyForWallpaper("TileWallpaper", "0");
                    SetRegistryKeyForWallpaper("WallpaperStyle", "1");
                    break;
                case ScaleStyles.Stretch:
                    SetRegistryKeyForWallpaper("TileWallpaper", "0");
                    SetRegistryKeyForWallpaper("WallpaperStyle", "2");
                    break;
                case ScaleStyles.Tile:
                    SetRegistryKeyForWallpaper("TileWallpaper", "1");
                    SetRegistryKeyForWallpaper("WallpaperStyle", "0");
                    break;
            }

            // The BMP copy must exist before the Wallpaper value and the system call point to it.
            ConvertSourceFileToBmp(sourceImageFilePath, tempImageFilePath, scaleStyle, backColor);
            SetRegistryKeyForWallpaper("Wallpaper", tempImageFilePath);

            // SystemParametersInfo returns zero on failure. SPIF_SENDCHANGE broadcasts the setting
            // change to other windows.
            if (SystemParametersInfo(SPI_SETDESKWALLPAPER, 1, tempImageFilePath, SPIF_SENDCHANGE) == 0)
            {
                throw new Exception("Could not change wallpaper.");
            }
        }

        public static void ChangeWallpaperNow(string sourceImageFilePath, ScaleStyles scaleStyle)
        {
            ChangeWallpaperNow(sourceImageFilePath, scaleStyle, Color.Black, defaultTempPath);
        }


        private static void ConvertSourceFileToBmp(string sourceFilePath, string tempBmpFilePath, ScaleStyles scaleStyle, Color backColor)
        {
            // The source is decoded and written in BMP format. The finally block releases the
            // loaded image even if saving fails.
            Image sourceImage = Image.FromFile(sourceFilePath);
            try
            {
                sourceImage.Save(tempBmpFilePath, ImageFormat.Bmp);
            }
            finally
            {
                sourceImage.Dispose();
            }
        }

        private static void SetRegistryKeyForWallpaper(string keyName, string value)
        {
            Microsoft.Win32.RegistryKey Key;
            // The key is opened writable for each value and closed right after the value is
            // written.
            Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);
            Key.SetValue(keyName, value);
            Key.Close();
        }
    }
}
