/*
 * Holds a merge field's name, description, default value and template, plus a typed FTCollection
 * of them with the same Add and FindByID pattern as the other mass email collections. Setting the
 * ID or name also copies it into the inherited DropDownValue and DropDownName.
 */
using System;
using Foundation.Common.Attribute.Validation;
using Foundation.Common.Entity;

using FTEntity = CymeZa.Common.Entity.FTEntity;

namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()]
	public class EmailMergeField : FTEntity 
	{
		public EmailMergeField(){}

		#region Member properties and variables
		private int _mergeFieldID = int.MinValue;
		private string _mergeFieldName = null;
		private string _mergeFieldDescription = null;
		private string _mergeFieldDefaultValue = null;
		private string _mergeFieldTemplate= null;

		/// <summary>
		/// The setter writes the ID as text into DropDownValue, so 7 becomes "7". The int.MinValue
		/// initializer does not run the setter, so DropDownValue is untouched until the ID is
		/// assigned.
		/// </summary>
		public int MergeFieldID 
		{
			get { return this._mergeFieldID; }
			set
			{ 
				this._mergeFieldID = value;
				this.DropDownValue = this._mergeFieldID.ToString();
			}
		}

		public string MergeFieldName 
		{
			get { return this._mergeFieldName; }
			set 
			{ 
				this._mergeFieldName = value;
				this.DropDownName = this._mergeFieldName;
			}
		}

		public string MergeFieldDescription 
		{
			get { return this._mergeFieldDescription; }
			set { this._mergeFieldDescription = value; }
		}
		
		public string MergeFieldDefaultValue 
		{
			get { return this._mergeFieldDefaultValue; }
			set { this._mergeFieldDefaultValue = value; }
		}
		
		public string MergeFieldTemplate 
		{
			get { return this._mergeFieldTemplate; }
			set { this._mergeFieldTemplate = value; }
		}
		#endregion
	}
	
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(EmailMergeField))]
	public class EmailMergeFieldCollection : FTCollection
	{
		public EmailMergeFieldCollection(){}

		/// <summary>
		/// Items that are not EmailMergeField are not added, and int.MinValue is returned.
		/// </summary>
		public override int Add(Object obj)
		{
			if(obj is EmailMergeField)
			{
				return this.Add((EmailMergeField)obj);
			}
			return int.MinValue;
		}

		public int Add(EmailMergeField emailMergeField)
		{
			return base.Add(emailMergeField);
		}
	
		/// <summary>
		/// Linear scan that returns the first field with a matching MergeFieldID, or null when none
		/// matches.
		/// </summary>
		public EmailMergeField FindByID(int ID)
		{
			EmailMergeField foundEmailMergeField = null;
			foreach(EmailMergeField emailMergeField in this.Items)
			{
				if(emailMergeField.MergeFieldID == ID)
				{
					foundEmailMergeField = emailMergeField;
					break;
				}
			}
			return foundEmailMergeField;
		}
		

		public new EmailMergeField this[int index] 
		{
			get { return (EmailMergeField)base[index]; }
			set { base[index] = value;}
		}
	} 
}
