/*
 * Holds a label sheet layout on top of Format: counts across and down, label size, pitches,
 * margins and a shared flag. PopulateSettingsFragmentFromRequest reads the layout from the current
 * HTTP form. GetSettingsFragmentInJSONFormat writes it out under the same keys plus pageType and
 * salutation. Create and Update take a ParameterCollection and run Validate before Populate, which
 * fills each field and puts a not-set sentinel in any field already keyed in ErrorMessages.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Foundation.Common.Attribute.Validation;
using Foundation.Common.ViewProxies;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable]
	public class LabelFormat : Format {
			
		/// <summary>
		/// Neither Populate nor the request reader sets this.
		/// </summary>
		private int _labelFormatGroupID = int.MinValue;
		private int _numberAcross = int.MinValue;
		private int _numberDown = int.MinValue;
		private decimal _height = NullUtil.DecimalNull;
		private decimal _width = NullUtil.DecimalNull;
		private decimal _horizontalPitch = NullUtil.DecimalNull;
		private decimal _verticalPitch = NullUtil.DecimalNull;
		private decimal _sideMargin = NullUtil.DecimalNull;
		private decimal _topMargin = NullUtil.DecimalNull;
		private decimal _innerSideMargin = NullUtil.DecimalNull;
		private decimal _innerTopMargin = NullUtil.DecimalNull;
		/// <summary>
		/// Set only by Populate, from whether ShareLabelFormat is present.
		/// </summary>
		private bool _isShared = false;

		public LabelFormat() {}

		public int LabelFormatGroupID {
			get
			{
				return _labelFormatGroupID;
			}
			set
			{
				_labelFormatGroupID = value;
			}
		}
		[IsRequired()]
		[IsNumeric()]
		public int NumberAcross {
			get
			{
				return _numberAcross;
			}
			set
			{
				_numberAcross = value;
			}
		}
		[IsRequired()]
		[IsNumeric()]
		public int NumberDown {
			get
			{
				return _numberDown;
			}
			set
			{
				_numberDown = value;
			}
		}
		[IsRequired()]
        [IsDecimal()]
		public decimal Height {
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}
		[IsRequired()]
        [IsDecimal()]
		public decimal Width {
			get
			{
				return _width;
			}
			set
			{
				_width = value;
			}
		}
		[IsRequired()]
		[IsDecimal()]
		public decimal HorizontalPitch {
			get
			{
				return _horizontalPitch;
			}
			set
			{
				_horizontalPitch = value;
			}
		}
		[IsRequired()]
		[IsDecimal()]
		public decimal VerticalPitch {
			get
			{
				return _verticalPitch;
			}
			set
			{
				_verticalPitch = value;
			}
		}
		[IsRequired()]
		[IsDecimal()]
		public decimal SideMargin {
			get
			{
				return _sideMargin;
			}
			set
			{
				_sideMargin = value;
			}
		}
		[IsRequired()]
		[IsDecimal()]
		public decimal TopMargin {
			get
			{
				return _topMargin;
			}
			set
			{
				_topMargin = value;
			}
		}
		[IsRequired()]
		[IsDecimal()]
		public decimal InnerSideMargin {
			get
			{
				return _innerSideMargin;
			}
			set
			{
				_innerSideMargin = value;
			}
		}
		[IsRequired()]
		[IsDecimal()]
		public decimal InnerTopMargin {
			get
			{
				return _innerTopMargin;
			}
			set
			{
				_innerTopMargin = value;
			}
		}
		public bool IsShared {
			get
			{
				return _isShared;
			}
			set
			{
				_isShared = value;
			}
		}
		/// <summary>
		/// Builds comma-separated "key":"value" pairs with no surrounding braces and no trailing
		/// comma, so the caller must wrap or splice the text into a JSON object. Every value is
		/// quoted, numbers included, and unset values print their sentinel; for example,
		/// NumberAcross left at int.MinValue yields "-2147483648". Some keys differ from the
		/// property names: Height is labelHeight, Width is labelWidth, PageTypeID is pageType and
		/// NameFormatID is salutation.
		/// </summary>
		public string GetSettingsFragmentInJSONFormat() {
			System.Text.StringBuilder settings = new System.Text.StringBuilder();
			// decimal.ToString uses the current culture, so the decimal separator follows it.
			settings.Append("\"topMargin\":\"" + this.TopMargin.ToString() + "\",");
			settings.Append("\"sideMargin\":\"" + this.SideMargin.ToString() + "\",");
			settings.Append("\"labelHeight\":\"" + this.Height.ToString() + "\",");
			settings.Append("\"labelWidth\":\"" + this.Width.ToString() + "\",");
			settings.Append("\"innerTopMargin\":\"" + this.InnerTopMargin.ToString() + "\",");
			settings.Append("\"innerSideMargin\":\"" + this.InnerSideMargin.ToString() + "\",");
			settings.Append("\"verticalPitch\":\"" + this.VerticalPitch.ToString() + "\",");
			settings.Append("\"horizontalPitch\":\"" + this.HorizontalPitch.ToString() + "\",");
			settings.Append("\"numberAcross\":\"" + this.NumberAcross.ToString() + "\",");
			settings.Append("\"numberDown\":\"" + this.NumberDown.ToString() + "\",");
			settings.Append("\"pageType\":\"" + this.PageTypeID.ToString() + "\",");
			settings.Append("\"salutation\":\"" + this.NameFormatID.ToString() + "\"");
			return settings.ToString();
		}
		/// <summary>
		/// Reads ten layout fields from HttpContext.Current.Request.Form under the keys the JSON
		/// writer emits, so it needs a live HTTP request; pageType and salutation are not read
		/// back. A field that NullUtil.IsNull treats as null becomes 0. Decimal.Parse and
		/// Int32.Parse throw on text that is not a number in the current culture, and properties
		/// assigned before that field keep their new values.
		/// </summary>
		public void PopulateSettingsFragmentFromRequest() {
            String truetTopMargin = HttpContext.Current.Request.Form["topMargin"];
            decimal topMargin = NullUtil.IsNull(truetTopMargin) ? 0 : Decimal.Parse(truetTopMargin);
			this.TopMargin = topMargin;

            String trueSideMargin = HttpContext.Current.Request.Form["sideMargin"];
            decimal sideMargin = NullUtil.IsNull(trueSideMargin) ? 0 : Decimal.Parse(trueSideMargin);
			this.SideMargin = sideMargin;

            String trueHeight = HttpContext.Current.Request.Form["labelHeight"];
			decimal height = NullUtil.IsNull(trueHeight) ? 0 : Decimal.Parse(trueHeight);
			this.Height = height;

            String trueWidth = HttpContext.Current.Request.Form["labelWidth"];
			decimal width = NullUtil.IsNull(trueWidth) ? 0 : Decimal.Parse(trueWidth);
			this.Width = width;

            String trueInnerTopMargin = HttpContext.Current.Request.Form["innerTopMargin"];
            decimal innerTopMargin = NullUtil.IsNull(trueInnerTopMargin) ? 0 : Decimal.Parse(trueInnerTopMargin);
			this.InnerTopMargin = innerTopMargin;

            String trueInnerSideMargin = HttpContext.Current.Request.Form["innerSideMargin"];
            decimal innerSideMargin = NullUtil.IsNull(trueInnerSideMargin) ? 0 : Decimal.Parse(trueInnerSideMargin);
			this.InnerSideMargin = innerSideMargin;

            String trueVerticalPitch = HttpContext.Current.Request.Form["verticalPitch"];
			decimal verticalPitch = NullUtil.IsNull(trueVerticalPitch) ? 0 : Decimal.Parse(trueVerticalPitch);
			this.VerticalPitch = verticalPitch;

            String trueHorizontalPitch = HttpContext.Current.Request.Form["horizontalPitch"];
			decimal horizontalPitch = NullUtil.IsNull(trueHorizontalPitch) ? 0 : Decimal.Parse(trueHorizontalPitch);
			this.HorizontalPitch = horizontalPitch;

			String trueNumberAcross = HttpContext.Current.Request.Form["numberAcross"];
			// Defaults to 1 rather than 0, unlike every other field here, so an absent
			// numberAcross still gives one label across.
			int numberAcross = NullUtil.IsNull(trueNumberAcross) ? 1 : Int32.Parse(trueNumberAcross);
			this.NumberAcross = numberAcross;

			String trueNumberDown = HttpContext.Current.Request.Form["numberDown"];
			int numberDown = NullUtil.IsNull(trueNumberDown) ? 0 : Int32.Parse(trueNumberDown);
			this.NumberDown = numberDown;
		}
		/// <summary>
		/// Marks the format Modified first. Validate must come before Populate, because Populate
		/// skips each field already keyed in ErrorMessages.
		/// </summary>
		public void Update(ParameterCollection parms) {
			this.EntityState = Common.Enum.EntityState.Modified;
			this.Validate(parms);
			LabelFormat.Populate(this, parms);		
		}
		/// <summary>
		/// Builds a new format marked Added, then validates and populates it the same way as
		/// Update.
		/// </summary>
		public static LabelFormat Create(ParameterCollection parms) {
			LabelFormat label = new LabelFormat();
			label.EntityState = Common.Enum.EntityState.Added;
			label.Validate(parms);
			LabelFormat.Populate(label, parms);
			return label;
		}
		/// <summary>
		/// A field keyed in ErrorMessages under its property name takes its sentinel (empty string,
		/// Int32.MinValue or NullUtil.DecimalNull) instead of having its text converted, which
		/// could throw. For example, with an error under TopMargin, TopMargin becomes
		/// NullUtil.DecimalNull while Width is still converted by Convert.ToDecimal. FormatID and
		/// LabelFormatGroupID are not read here.
		/// </summary>
		private static void Populate(LabelFormat label, ParameterCollection parms) {
			label.FormatName = label.ErrorMessages.ContainsKey("FormatName") ? string.Empty : parms.GetValueFor(label, "FormatName");
			label.PageTypeID = label.ErrorMessages.ContainsKey("PageTypeID") ? Int32.MinValue: Convert.ToInt32(parms.GetValueFor(label, "PageTypeID"));
			label.NameFormatID = label.ErrorMessages.ContainsKey("NameFormatID") ? Int32.MinValue : Convert.ToInt32(parms.GetValueFor(label, "NameFormatID"));
			label.TopMargin = label.ErrorMessages.ContainsKey("TopMargin") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "TopMargin"));
			label.SideMargin = label.ErrorMessages.ContainsKey("SideMargin") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "SideMargin"));
			label.Height = label.ErrorMessages.ContainsKey("Height") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "Height"));
			label.Width = label.ErrorMessages.ContainsKey("Width") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "Width"));
			label.InnerTopMargin = label.ErrorMessages.ContainsKey("InnerTopMargin") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "InnerTopMargin"));
			label.InnerSideMargin = label.ErrorMessages.ContainsKey("InnerSideMargin") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "InnerSideMargin"));
			label.VerticalPitch = label.ErrorMessages.ContainsKey("VerticalPitch") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "VerticalPitch"));
			label.HorizontalPitch = label.ErrorMessages.ContainsKey("HorizontalPitch") ? NullUtil.DecimalNull : Convert.ToDecimal(parms.GetValueFor(label, "HorizontalPitch"));
			label.NumberAcross = label.ErrorMessages.ContainsKey("NumberAcross") ? Int32.MinValue : Convert.ToInt32(parms.GetValueFor(label, "NumberAcross"));
			label.NumberDown = label.ErrorMessages.ContainsKey("NumberDown") ? Int32.MinValue : Convert.ToInt32(parms.GetValueFor(label, "NumberDown"));
			// IsActive has no error check: Convert.ToBoolean accepts "True" or "False" in any
			// case, gives false for null and throws on other text.
			label.IsActive = Convert.ToBoolean(parms.GetValueFor(label, "IsActive"));
			// Only the presence of ShareLabelFormat counts, not its value. A shared format has
			// UserID reset to int.MinValue, while an unshared one keeps whatever UserID it already
			// had.
			if(parms.ContainsKey("ShareLabelFormat")) {
				label.UserID = int.MinValue;
				label.IsShared = true;
			}
			else {
				label.IsShared = false;
			}
		}

	}
}
