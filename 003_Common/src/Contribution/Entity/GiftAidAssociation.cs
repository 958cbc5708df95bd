/*
 * Carries an int InputValue, a string InputValueType and a ChurchId as a serializable holder.
 * Unlike the other entities here, it does not derive from FTEntity.
 */
using System;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class GiftAidAssociation
	{
		public GiftAidAssociation()
		{ ; }

		#region Property
		private int _inputValue = int.MinValue;
		public int InputValue
		{
			get { return _inputValue; }
			set { _inputValue = value; }
		}

		private string _inputTypeValue = null;
		public string InputValueType
		{
			get { return _inputTypeValue; }
			set { _inputTypeValue = value; }
		}

		private int _churchId = int.MinValue;
		public int ChurchId
		{
			get { return _churchId; }
			set { _churchId = value; }
		}
		#endregion
	}
}
