/*
 * Holds the check-in theme as process-wide static state: a colour for each control surface and
 * text role, plus background, welcome, confirm and default images. The static constructor fills
 * every colour through RestoreToDefault before any member is first used. Any caller can then
 * overwrite a value through its setter, and every later reader sees the change because no instance
 * exists. Calling RestoreToDefault again resets every colour and drops three of the images, but
 * leaves DefaultImage as it was.
 */
using System.Drawing;

namespace CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme
{
    public class ColorController
    {
        /// <summary>
        /// Images start null, so readers get null until a caller assigns one.
        /// </summary>
        private static Image _backgroundImage = null;
        private static Image _welcomeScreen = null;
        private static Image _confirmScreen = null;
        /// <summary>
        /// Set only here and through DefaultImage; RestoreToDefault never touches it.
        /// </summary>
        private static Image _defaultImage = null;
        /// <summary>
        /// Colour fields have no initializer; their values come from RestoreToDefault, which the
        /// static constructor runs.
        /// </summary>
        private static Color _standardBackColor;
        private static Color _standardFontColor;
		private static Color _standardSelectedColor;
		private static Color _processBackColor;
		private static Color _processFontColor;
		private static Color _inferredBackColor;
        private static Color _inferredFontColor;
        private static Color _inferredSelectedColor;
        private static Color _functionBackColor;
        private static Color _functionFontColor;
        private static Color _disabledBackColor;
        private static Color _disabledFontColor;
        private static Color _textBoxBackColor;
        private static Color _textBoxFontColor;
        private static Color _textBoxSelectedColor;
        private static Color _informationalTextColor;
        private static Color _confirmationTextColor;
        private static Color _errorTextColor;
        private static Color _footerTextColor;
        private static Color _groupBoxBackColor;
        private static Color _controlBackColor;

        /// <summary>
        /// Runs once, before the first access to any member, so every getter already returns the
        /// default palette.
        /// </summary>
        static ColorController()
        {
            RestoreToDefault();
        }

        /// <summary>
        /// Public so a caller can revert a customised theme at run time. It overwrites every colour
        /// field and nulls three of the four images, so values set earlier through the setters are
        /// lost.
        /// </summary>
        public static void RestoreToDefault()
        {
            _backgroundImage = null;
            _welcomeScreen = null;
            _confirmScreen = null;

            _standardBackColor = Color.LightBlue;
            _standardFontColor = Color.Black;
			_standardSelectedColor = Color.LightCyan;
			// The three-argument FromArgb gives a fully opaque colour with alpha 255. The same
			// pale yellow is reused for process backgrounds, selected text boxes and confirmation
			// text.
			_processBackColor = Color.FromArgb(255, 255, 128);
			_processFontColor = Color.Black;
			_inferredBackColor = Color.LightGreen;
            _inferredFontColor = Color.Black;
            // 0xC0, 0xFF, 0xC0 is 192, 255, 192, a pale green for selected inferred items.
            _inferredSelectedColor = Color.FromArgb(0xC0, 0xFF, 0xC0);
            _functionBackColor = Color.LightSlateGray;
            _functionFontColor = Color.White;
            _disabledBackColor = Color.LightGray;
            _disabledFontColor = Color.Gray;

            _textBoxBackColor = Color.White;
            _textBoxFontColor = Color.Black;
            _textBoxSelectedColor = Color.FromArgb(255, 255, 128);

            _informationalTextColor = Color.Cornsilk;
            _confirmationTextColor = Color.FromArgb(255, 255, 128);
            _errorTextColor = Color.Tomato;

            _footerTextColor = Color.LightGoldenrodYellow;
            // Control and function backgrounds share LightSlateGray by default but are separate
            // fields, so changing one leaves the other as it is.
            _controlBackColor = Color.LightSlateGray;
            _groupBoxBackColor = Color.DimGray;
        }

      /// <summary>
      /// Each property below is a plain get/set over its static field, with no validation and no
      /// change event, so anything that copied the old value keeps it.
      /// </summary>
      public static Color ControlBackColor
      {
         get { return _controlBackColor; }
         set { _controlBackColor = value; }
      }

      public static Color StandardBackColor
      {
         get { return _standardBackColor; }
         set { _standardBackColor = value; }
      }

		public static Color StandardFontColor
		{
			get { return _standardFontColor; }
			set { _standardFontColor = value; }
		}

		public static Color StandardSelectedColor
		{
			get { return _standardSelectedColor; }
			set { _standardSelectedColor = value; }
		}

		public static Color ProcessBackColor
		{
			get { return _processBackColor; }
			set { _processBackColor = value; }
		}

		public static Color ProcessFontColor
		{
			get { return _processFontColor; }
			set { _processFontColor = value; }
		}

		public static Color InferredBackColor
		{
			get { return _inferredBackColor; }
			set { _inferredBackColor = value; }
        }

        public static Color InferredFontColor
        {
            get { return _inferredFontColor; }
            set { _inferredFontColor = value; }
        }

        public static Color InferredSelectedColor
        {
            get { return _inferredSelectedColor; }
            set { _inferredSelectedColor = value; }
        }

        public static Color FunctionBackColor
        {
            get { return _functionBackColor; }
            set { _functionBackColor = value; }
        }

        public static Color FunctionFontColor
        {
            get { return _functionFontColor; }
            set { _functionFontColor = value; }
        }

        public static Color DisabledBackColor
        {
            get { return _disabledBackColor; }
            set { _disabledBackColor = value; }
        }

        public static Color DisabledFontColor
        {
            get { return _disabledFontColor; }
            set { _disabledFontColor = value; }
        }

        public static Color TextBoxBackColor
        {
            get { return _textBoxBackColor;  }
            set { _textBoxBackColor = value; }
        }

        public static Color TextBoxFontColor
        {
            get { return _textBoxFontColor; }
            set { _textBoxFontColor = value; }
        }

        public static Color TextBoxSelectedColor
        {
            get { return _textBoxSelectedColor; }
            set { _textBoxSelectedColor = value; }
        }

        public static Color InformationalTextColor
        {
            get { return _informationalTextColor; }
            set { _informationalTextColor = value; }
        }

        public static Color ConfirmationTextColor
        {
            get { return _confirmationTextColor; }
            set { _confirmationTextColor = value; }
        }

        public static Color ErrorTextColor
        {
            get { return _errorTextColor; }
            set { _errorTextColor = value; }
        }

        public static Color FooterTextColor
        {
            get { return _footerTextColor; }
            set { _footerTextColor = value; }
        }
        public static Color GroupBoxBackColor
        {
            get { return _groupBoxBackColor; }
            set { _groupBoxBackColor = value; }
        }

        /// <summary>
        /// Image setters store the reference as given; they neither copy nor dispose the image they
        /// replace.
        /// </summary>
        public static Image BackgroundImage
        {
            get { return _backgroundImage; }
            set { _backgroundImage = value; }
      }

      public static Image WelcomeScreen
      {
         get { return _welcomeScreen; }
         set { _welcomeScreen = value; }
      }

      public static Image ConfirmScreen
      {
         get { return _confirmScreen; }
         set { _confirmScreen = value; }
      }

      /// <summary>
      /// Has no default in RestoreToDefault, so it stays null until assigned and keeps its value
      /// across resets.
      /// </summary>
      public static Image DefaultImage
      {
         get { return _defaultImage; }
         set { _defaultImage = value; }
      }   
   }
}
