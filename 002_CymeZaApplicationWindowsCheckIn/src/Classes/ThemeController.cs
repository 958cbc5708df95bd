using System;
using System.Resources;
using System.Drawing;
using CymeZa.Application.Windows.CheckIn.ThemeService;
using CymeZa.Common.Ministry.Enum.CheckinTheme;
using CymeZa.Common.Ministry.Util.CheckinTheme;
using CymeZa.Application.Windows.CheckIn.CheckinTheme;
using CymeZa.Common.Ministry.Entity.CheckinTheme;
using Theme = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using System.IO;

namespace CymeZa.Application.Windows.CheckIn.Classes
{

    /// <summary>
    /// Contains theme logic for changing the colors of the kiosk.
    /// </summary>
    public class ThemeController
    {
        /// <summary>
        /// One proxy instance is shared by every static member of this class.
        /// </summary>
        private static ThemeService.ThemeService _themeSoap = new ThemeService.ThemeService();
        /// <summary>
        /// Every theme image ends up at exactly this size; GetImage rescales anything else to
        /// 800x600.
        /// </summary>
        private static readonly Size WindowSize = new Size(800, 600);



        /// <summary>
        /// The constructor is private and every member is static, so the class is never
        /// instantiated.
        /// </summary>
        private ThemeController()
        {
        }


        #region Load

        /// <summary>
        /// Loads the theme colors from the specified theme object.
        /// </summary>
        public static void LoadTheme(int themeId)
        {
            // The colors come from a single web-service call; each color below is applied on its
            // own.
            var themeClient = FetchTheme(themeId);

            // BackgroundColor
            Color backgroundColor = ToColor(themeClient.BackgroundColor);
            // ToColor returns Color.Empty for a null or empty value, so a blank theme field keeps
            // the color already set. Black ("#000000") is still applied, because FromArgb(0,0,0)
            // does not equal Color.Empty.
            if (backgroundColor != Color.Empty)
            {
                Theme.ColorController.ControlBackColor = backgroundColor;
            }

            // ConfirmationTextColor
            Color confirmationTextColor = ToColor(themeClient.ConfirmationTextColor);
            if (confirmationTextColor != Color.Empty)
            {
                Theme.ColorController.ConfirmationTextColor = confirmationTextColor;
            }

            // DisabledBackColor
            Color disabledBackColor = ToColor(themeClient.DisabledBackColor);
            if (disabledBackColor != Color.Empty)
            {
                Theme.ColorController.DisabledBackColor = disabledBackColor;
            }

            // DisabledFontColor
            Color disabledFontColor = ToColor(themeClient.DisabledFontColor);
            if (disabledFontColor != Color.Empty)
            {
                Theme.ColorController.DisabledFontColor = disabledFontColor;
            }

            // ErrorTextColor
            Color errorTextColor = ToColor(themeClient.ErrorTextColor);
            if (errorTextColor != Color.Empty)
            {
                Theme.ColorController.ErrorTextColor = errorTextColor;
            }

            // FooterTextColor
            Color footerTextColor = ToColor(themeClient.FooterTextColor);
            if (footerTextColor != Color.Empty)
            {
                Theme.ColorController.FooterTextColor = footerTextColor;
            }

            // FunctionBackColor
            Color functionBackColor = ToColor(themeClient.FunctionBackColor);
            if (functionBackColor != Color.Empty)
            {
                Theme.ColorController.FunctionBackColor = functionBackColor;
            }

            // FunctionFontColor
            Color functionFontColor = ToColor(themeClient.FunctionFontColor);
            if (functionFontColor != Color.Empty)
            {
                Theme.ColorController.FunctionFontColor = functionFontColor;
            }

            // InferredBackColor
            Color inferredBackColor = ToColor(themeClient.InferredBackColor);
            if (inferredBackColor != Color.Empty)
            {
                Theme.ColorController.InferredBackColor = inferredBackColor;
            }

            // InferredFontColor
            Color inferredFontColor = ToColor(themeClient.InferredFontColor);
            if (inferredFontColor != Color.Empty)
            {
                Theme.ColorController.InferredFontColor = inferredFontColor;
            }

            // InferredSelectedColor
            Color inferredSelectedColor = ToColor(themeClient.InferredSelectedColor);
            if (inferredSelectedColor != Color.Empty)
            {
                Theme.ColorController.InferredSelectedColor = inferredSelectedColor;
            }

            // InformationalTextColor
            Color informationalTextColor = ToColor(themeClient.InformationalTextColor);
            if (informationalTextColor != Color.Empty)
            {
                Theme.ColorController.InformationalTextColor = informationalTextColor;
            }

            // ProcessBackColor
            Color processBackColor = ToColor(themeClient.ProcessBackColor);
            if (processBackColor != Color.Empty)
            {
                Theme.ColorController.ProcessBackColor = processBackColor;
            }

            // ProcessFontColor
            Color processFontColor = ToColor(themeClient.ProcessFontColor);
            if (processFontColor != Color.Empty)
            {
                Theme.ColorController.ProcessFontColor = processFontColor;
            }

            // StandardBackColor
            Color standardBackColor = ToColor(themeClient.StandardBackColor);
            if (standardBackColor != Color.Empty)
            {
                Theme.ColorController.StandardBackColor = standardBackColor;
            }

            // StandardFontColor
            Color standardFontColor = ToColor(themeClient.StandardFontColor);
            if (standardFontColor != Color.Empty)
            {
                Theme.ColorController.StandardFontColor = standardFontColor;
            }

            // StandardSelectedColor
            Color standardSelectedColor = ToColor(themeClient.StandardSelectedColor);
            if (standardSelectedColor != Color.Empty)
            {
                Theme.ColorController.StandardSelectedColor = standardSelectedColor;
            }

            // TextBoxBackColor
            Color textBoxBackColor = ToColor(themeClient.TextBoxBackColor);
            if (textBoxBackColor != Color.Empty)
            {
                Theme.ColorController.TextBoxBackColor = textBoxBackColor;
            }

            // TextBoxFontColor
            Color textBoxFontColor = ToColor(themeClient.TextBoxFontColor);
            if (textBoxFontColor != Color.Empty)
            {
                Theme.ColorController.TextBoxFontColor = textBoxFontColor;
            }

            // TextBoxSelectedColor
            Color textBoxSelectedColor = ToColor(themeClient.TextBoxSelectedColor);
            if (textBoxSelectedColor != Color.Empty)
            {
                Theme.ColorController.TextBoxSelectedColor = textBoxSelectedColor;
            }

            // GroupBoxBackColor
            Color groupBoxBackColor = ToColor(themeClient.GroupBoxBackColor);
            if (groupBoxBackColor != Color.Empty)
            {
                Theme.ColorController.GroupBoxBackColor = groupBoxBackColor;
            }

            // Images are loaded after the colors. The theme id selects the local cache folder for
            // them.
            LoadImages(themeId, themeClient);
        }



        /// <summary>
        /// Loads the specific theme images for the theme.
        /// </summary>
        private static void LoadImages(int themeId, ThemeClient themeClient)
        {
            // Each theme caches its images in its own folder, so two themes with the same file
            // name do not overwrite each other.
            string localDir = GetLocalDir(themeId);

            // Background Image
            if (themeClient.BackgroundImage != null && themeClient.BackgroundImage != string.Empty)
            {
                // A blank image name is skipped, so the image already set for that slot stays in
                // place.
                string localPath = GetLocalPath(localDir, themeClient.BackgroundImage);
                LoadImage(localPath, ImageType.ControlBackground, themeClient);
            }

            // Welcome Screen
            if (themeClient.WelcomeScreen != null && themeClient.WelcomeScreen != string.Empty)
            {
                string localPath = GetLocalPath(localDir, themeClient.WelcomeScreen);
                LoadImage(localPath, ImageType.WelcomeScreen, themeClient);
            }

            // Confirm Screen
            if (themeClient.ConfirmScreen != null && themeClient.ConfirmScreen != string.Empty)
            {
                string localPath = GetLocalPath(localDir, themeClient.ConfirmScreen);
                LoadImage(localPath, ImageType.ConfirmScreen, themeClient);
            }
        }



        /// <summary>
        /// Loads the theme images for the type of image specified.
        /// </summary>
        /// <param name="localPath">The local path to the image.</param>
        /// <param name="imageType">The type of image.</param>
        private static void LoadImage(string localPath, ImageType imageType, ThemeClient themeClient)
        {
            Image themeImage = null;

            // A cached file is used whenever it exists. The server is asked only when there is no
            // local copy, so a new server image under an unchanged file name is not fetched again.
            if (localPath != null && File.Exists(localPath))
            {
                themeImage = GetImage(localPath);
            }
            else
            {
                // localPath is built from a non-empty name here, so its directory is the theme's
                // cache folder.
                string localDir = GetDir(localPath);
                string serverPath = GetServerPath(imageType, themeClient);
                themeImage = GetImageFromServer(serverPath, localDir, imageType);
            }

            // A null image (nothing fetched or found) leaves the current image unchanged.
            SetImage(themeImage, imageType);
        }



        /// <summary>
        /// Gets the server path for the image type specified.
        /// </summary>
        /// <param name="imageType">The type of image.</param>
        /// <returns>A string containing the server path.</returns>
        private static string GetServerPath(ImageType imageType, ThemeClient themeClient)
        {
            // An image type not listed below gives null, and GetImageFromServer returns null for
            // it.
            string serverPath = null;
            switch (imageType)
            {
                case ImageType.ControlBackground:
                    serverPath = themeClient.BackgroundImage;
                    break;
                case ImageType.ConfirmScreen:
                    serverPath = themeClient.ConfirmScreen;
                    break;
                case ImageType.WelcomeScreen:
                    serverPath = themeClient.WelcomeScreen;
                    break;
            }

            return serverPath;
        }



        /// <summary>
        /// Gets an image from a server.
        /// </summary>
        /// <param name="serverPath">The path to the image on the server.</param>
        /// <param name="localDir">The path to the image on the local computer.</param>
        /// <param name="imageType">The type of image to fetch.</param>
        /// <returns>The image object is returned.  If the image is not found, null is returned.</returns>
        private static Image GetImageFromServer(string serverPath, string localDir, ImageType imageType)
        {
            // With no server path there is nothing to fetch or cache.
            if (serverPath == null)
            {
                return null;
            }

            // The bytes are fetched before the old file is cleared. If the fetch throws, the
            // previous cached file is still on disk.
            var imageAsByteArray = ThemeDataService.FetchBackgroundImage(serverPath);

            //clean up old image file
            ThemeUtil.ClearOldFile(localDir, imageType);

            //make sure directory exists before creating file
            if (!Directory.Exists(localDir))
            {
                // The cache folder may not exist yet on first use; the FileStream below cannot
                // create it.
                Directory.CreateDirectory(localDir);
            }

            // The cached file takes the last segment of the server path, so the next LoadImage
            // finds it under the same name.
            string localPath = GetLocalPath(localDir, serverPath);
            // FileMode.Create replaces any file already at that path.
            using (FileStream fs = new FileStream(localPath, FileMode.Create))
                fs.Write(imageAsByteArray, 0, imageAsByteArray.Length);

            // The image is read back through GetImage so a freshly downloaded image is rescaled
            // the same way as a cached one.
            return GetImage(localPath);
        }



        /// <summary>
        /// Sets the image for the type specified.
        /// </summary>
        /// <param name="image">The image to set.</param>
        /// <param name="imageType">The type of image the image is.</param>
        private static void SetImage(Image image, ImageType imageType)
        {
            // A null image never clears the current one.
            if (image == null)
            {
                return;
            }

            switch (imageType)
            {
                case ImageType.ControlBackground:
                    Theme.ColorController.BackgroundImage = image;
                    break;

                case ImageType.WelcomeScreen:
                    Theme.ColorController.WelcomeScreen = image;
                    break;

                case ImageType.ConfirmScreen:
                    Theme.ColorController.ConfirmScreen = image;
                    break;
            }
        }

        #endregion



        #region Methods

        /// <summary>
        /// Converts an ARGB string value into a Color object.
        /// </summary>
        /// <param name="argb">An ARGB value.</param>
        /// <returns>A color.</returns>
        public static Color ToColor(string argb)
        {
            // Null or empty input gives Color.Empty, which LoadTheme treats as "keep the current
            // color".
            Color retVal = Color.Empty;
            if (argb != null && argb != String.Empty)
            {
                // A leading "#" is optional. Only the first six hex digits are read, as RRGGBB,
                // and alpha is always 255. Example: "#1A2B3C" gives R=26, G=43, B=60. Fewer than
                // six digits throw ArgumentOutOfRangeException; non-hex digits throw
                // FormatException.
                string rgb = argb.StartsWith("#") ? argb.Substring(1, argb.Length - 1) : argb;
                int red = int.Parse(rgb.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                int green = int.Parse(rgb.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                int blue = int.Parse(rgb.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                retVal = Color.FromArgb(red, green, blue);
            }

            return retVal;
        }


        public static Image GetImage(string path)
        {
            // A missing file gives null, which SetImage ignores.
            if (!File.Exists(path))
            {
                return null;
            }

            // The second argument asks GDI+ to apply the file's color correction.
            Image temp = new Bitmap(path, true);
            // Any other size is stretched to 800x600 without keeping the aspect ratio. Example: a
            // 1024x768 file becomes a new 800x600 bitmap.
            return temp.Size.Equals(WindowSize) ? temp : new Bitmap(temp, WindowSize);
        }

        #endregion



        #region Get Methods

        public static ThemeService.ThemeService ThemeDataService
        {
            get { return _themeSoap; }
        }



        /// <summary>
        /// Fetches a theme client.
        /// </summary>
        /// <param name="themeId">The id of the theme to retrieve.</param>
        /// <returns>A ThemeClient object to be rendered by the client.</returns>
        public static ThemeClient FetchTheme(int themeId)
        {
            // This is a web-service call. Failures surface as exceptions to the caller.
            return _themeSoap.FetchThemeClient(themeId);
        }



        /// <summary>
        /// Fetches the selected image from the web service.
        /// </summary>
        /// <param name="path">The path to the image.</param>
        /// <returns>A byte array containing the image.</returns>
        public static byte[] FetchBackgroundImage(string path)
        {
            return _themeSoap.FetchBackgroundImage(path);
        }



        /// <summary>
        /// Gets the directory to store an image locally on the computer.
        /// </summary>
        /// <param name="themeId">The id of the theme.</param>
        /// <returns>A directory string.</returns>
        private static string GetLocalDir(int themeId)
        {
            // "{0}" is filled with the theme id at the end. Example: theme 7 gives
            // <LocalApplicationData>\CheckInImages\7.
            string localDir = Path.Combine("CheckInImages", "{0}");
            string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // If the special folder path comes back empty, the folder stays relative to the
            // working directory.
            if (commonAppData != null && commonAppData != String.Empty)
            {
                localDir = Path.Combine(commonAppData, localDir);
            }

            return string.Format(localDir, themeId);
        }



        /// <summary>
        /// Gets the directory path for the path string specified.
        /// </summary>
        /// <param name="fullName">A file path.</param>
        /// <returns>A directory path string.</returns>
        private static string GetDir(string fullName)
        {
            // FileInfo does not require the file to exist, so this works before the download.
            FileInfo fi = new FileInfo(fullName);
            return fi.DirectoryName;
        }



        private static string GetLocalPath(string localDir, string serverPath)
        {
            string localPath = null;
            if (serverPath != null && serverPath != string.Empty)
            {
                // Only backslashes separate segments. Example: "themes\7\bg.jpg" gives
                // <localDir>\bg.jpg. A path with forward slashes is kept whole. A null or empty
                // server path gives null.
                localPath = Path.Combine(localDir, serverPath.Substring(serverPath.LastIndexOf('\\') + 1));
            }

            return localPath;
        }

        #endregion
    }
}
