/*
 * Defines two shapes of check-in theme data. Theme is the stored entity: IDs, a name, a deletion
 * marker, three screen images as raw byte arrays, three change flags that start true, and two
 * activity collections created with the object. ThemeClient is a separate, flat set of strings
 * holding three screen values and a range of colors. No code here converts one class into the
 * other, so any mapping is left to callers. Neither class validates input, and every setter stores
 * its value as given.
 */
#region using
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{

	[Serializable]
	public class Theme : CymeZa.Common.Entity.FTEntity
	{
		#region Constructors
        public Theme() 
		{}
		#endregion

        #region Private Instance Variables

        /// <summary>
        /// ThemeID starts at int.MinValue until it is loaded or assigned.
        /// </summary>
        private int _themeID = int.MinValue;

        private string _themeName = null;

        /// <summary>
        /// Stores only the ID of a ColorSet, not the object. ColorSetCollection.FindByID matches on
        /// this same value.
        /// </summary>
        private int _colorSetID = int.MinValue;

        /// <summary>
        /// As on Element, IsDeleted is an int that starts at int.MinValue, not a bool.
        /// </summary>
        private int _isDeleted = int.MinValue;

        /// <summary>
        /// All three Change flags start true, so a freshly built Theme has ChangeBackground,
        /// ChangeWelcome and ChangeConfirmation set until a caller turns them off.
        /// </summary>
        private bool _changeBackground = true;

        private bool _changeWelcome = true;

        private bool _changeConfirmation = true;

        /// <summary>
        /// The screen images start null, so a Theme with no images returns null from all three
        /// getters rather than empty arrays.
        /// </summary>
        private byte[] _welcomeScreen = null;

        private byte[] _confirmScreen = null;

        private byte[] _generalScreen = null;

        /// <summary>
        /// Both activity collections are created when the Theme is built, so Activities and
        /// GlobalActivities are non-null until a setter assigns null.
        /// </summary>
        private ActivityCollection _activities = new ActivityCollection();

        private GlobalActivityCollection _globalActivities = new GlobalActivityCollection();

        #endregion Private Instance Variables

        #region Properties

        public int ThemeID
        {
            get { return _themeID ; }
            set { _themeID  = value; }
        }

        public string ThemeName
        {
            get { return _themeName; }
            set { _themeName = value; }
        }

        public int ColorSetID
        {
            get { return _colorSetID; }
            set { _colorSetID = value; }
        }

        public int IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        public ActivityCollection Activities
        {
            get { return _activities; }
            set { _activities = value; }
        }

        public GlobalActivityCollection GlobalActivities
        {
            get { return _globalActivities; }
            set { _globalActivities = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so writing into the returned bytes changes
        /// this Theme's image without a setter call. The same holds for WelcomeScreen and
        /// ConfirmScreen.
        /// </summary>
        public byte[] GeneralScreen
        {
            get { return _generalScreen; }
            set { _generalScreen = value; }
        }

        public byte[] WelcomeScreen
        {
            get { return _welcomeScreen; }
            set { _welcomeScreen = value; }
        }
        public byte[] ConfirmScreen
        {
            get { return _confirmScreen; }
            set { _confirmScreen = value; }
        }
        /// <summary>
        /// Each flag is a plain bool with no link to the byte arrays, so setting an image does not
        /// change its flag, and the reverse is also true.
        /// </summary>
        public bool ChangeBackground
        {
            get { return _changeBackground; }
            set { _changeBackground = value; }
        }
        public bool ChangeConfirmation
        {
            get { return _changeConfirmation; }
            set { _changeConfirmation = value; }
        }
        public bool ChangeWelcome
        {
            get { return _changeWelcome; }
            set { _changeWelcome = value; }
        }
        #endregion Properties
    }

    /// <summary>
    /// Carries a background image, welcome and confirm screens as strings, plus a set of color
    /// strings. It does not derive from FTEntity and holds no IDs.
    /// </summary>
    [Serializable]
    public class ThemeClient
    {
        #region Private Instance Variables
        //Theme Variables//
        private string _backgroundImage = null;
        /// <summary>
        /// These two fields share names with Theme's WelcomeScreen and ConfirmScreen, but they are
        /// strings here and byte arrays there. Code copying between the two classes has to convert
        /// between them.
        /// </summary>
        private string _welcomeScreen = null;
        private string _confirmScreen = null;

        //Color Variables//
        private string _standardBackColor = null;
        /// <summary>
        /// Every color field is a string that starts null. No format is checked, so whatever text a
        /// caller assigns is returned unchanged.
        /// </summary>
        private string _standardFontColor = null;
        private string _standardSelectedColor = null;
        private string _processBackColor = null;
        private string _processFontColor = null;
        private string _inferredBackColor = null;
        private string _inferredFontColor = null;
        private string _inferredSelectedColor = null;
        private string _functionBackColor = null;
        private string _functionFontColor = null;
        private string _disabledBackColor = null;
        private string _disabledFontColor = null;
        private string _textBoxBackColor = null;
        private string _textBoxFontColor = null;
        private string _textBoxSelectedColor = null;
        private string _informationalTextColor = null;
        private string _confirmationTextColor = null;
        private string _errorTextColor = null;
        private string _footerTextColor = null;
        private string _backgroundColor = null;
        private string _groupBoxBackColor = null;
        #endregion Private Instance Variables

        #region Properties
        /// <summary>
        /// Properties read and write their fields directly. Their order differs from the field
        /// order: BackgroundColor is the last color field but the first property.
        /// </summary>
        public string BackgroundColor
        {
            get { return this._backgroundColor; }
            set { this._backgroundColor = value; }
        }
        /// <summary>
        /// The Standard, Process, Inferred, Function, Disabled and TextBox groups each have a back
        /// and a font color. Only Standard, Inferred and TextBox also have a selected color.
        /// </summary>
        public string StandardBackColor
        {
            get { return this._standardBackColor; }
            set { this._standardBackColor = value; }
        }
        public string StandardFontColor
        {
            get { return this._standardFontColor; }
            set { this._standardFontColor = value; }
        }
        public string StandardSelectedColor
        {
            get { return this._standardSelectedColor; }
            set { this._standardSelectedColor = value; }
        }
        public string ProcessBackColor
        {
            get { return this._processBackColor; }
            set { this._processBackColor = value; }
        }
        public string ProcessFontColor
        {
            get { return this._processFontColor; }
            set { this._processFontColor = value; }
        }
        public string InferredBackColor
        {
            get { return this._inferredBackColor; }
            set { this._inferredBackColor = value; }
        }
        public string InferredFontColor
        {
            get { return this._inferredFontColor; }
            set { this._inferredFontColor = value; }
        }
        public string InferredSelectedColor
        {
            get { return this._inferredSelectedColor; }
            set { this._inferredSelectedColor = value; }
        }
        public string FunctionBackColor
        {
            get { return this._functionBackColor; }
            set { this._functionBackColor = value; }
        }
        public string FunctionFontColor
        {
            get { return this._functionFontColor; }
            set { this._functionFontColor = value; }
        }
        public string DisabledBackColor
        {
            get { return this._disabledBackColor; }
            set { this._disabledBackColor = value; }
        }
        public string DisabledFontColor
        {
            get { return this._disabledFontColor; }
            set { this._disabledFontColor = value; }
        }
        public string TextBoxBackColor
        {
            get { return this._textBoxBackColor; }
            set { this._textBoxBackColor = value; }
        }
        public string TextBoxFontColor
        {
            get { return this._textBoxFontColor; }
            set { this._textBoxFontColor = value; }
        }
        public string TextBoxSelectedColor
        {
            get { return this._textBoxSelectedColor; }
            set { this._textBoxSelectedColor = value; }
        }
        /// <summary>
        /// The three text colors and the footer color are single values with no back or font split.
        /// </summary>
        public string InformationalTextColor
        {
            get { return this._informationalTextColor; }
            set { this._informationalTextColor = value; }
        }
        public string ConfirmationTextColor
        {
            get { return this._confirmationTextColor; }
            set { this._confirmationTextColor = value; }
        }
        public string ErrorTextColor
        {
            get { return this._errorTextColor; }
            set { this._errorTextColor = value; }
        }
        public string FooterTextColor
        {
            get { return this._footerTextColor; }
            set { this._footerTextColor = value; }
        }
        /// <summary>
        /// Theme has no property named BackgroundImage. It holds GeneralScreen and a
        /// ChangeBackground flag instead.
        /// </summary>
        public string BackgroundImage
        {
            get { return this._backgroundImage; }
            set { this._backgroundImage = value; }
        }
        public string WelcomeScreen
        {
            get { return this._welcomeScreen; }
            set { this._welcomeScreen = value; }
        }
        public string ConfirmScreen
        {
            get { return this._confirmScreen; }
            set { this._confirmScreen = value; }
        }
        /// <summary>
        /// GroupBoxBackColor stands alone, outside the back/font/selected groups above.
        /// </summary>
        public string GroupBoxBackColor
        {
            get { return this._groupBoxBackColor; }
            set { this._groupBoxBackColor = value; }
        }
        #endregion Properties
    }
}
