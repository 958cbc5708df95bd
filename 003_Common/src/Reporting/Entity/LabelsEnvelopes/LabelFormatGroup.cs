/*
 * Names a group and holds its LabelFormatCollection.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable]
	public class LabelFormatGroup : CymeZa.Common.Entity.FTEntity {
			
		/// <summary>
		/// Starts at int.MinValue to mean not set.
		/// </summary>
		private int _labelFormatGroupID = int.MinValue;
		private string _groupName = null;
		private LabelFormatCollection _labelFormats;

		public LabelFormatGroup() {}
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
		public string GroupName {
			get
			{
				return _groupName;
			}
			set
			{
				_groupName = value;
			}
		}
		public LabelFormatCollection LabelFormats {
			get
			{
				// Created on first read, so the getter never returns null; assigning null just
				// makes the next read create a fresh empty collection.
				if(_labelFormats == null) {
					_labelFormats = new LabelFormatCollection();
				}
				return _labelFormats;
			}
			set
			{
				_labelFormats = value;
			}
		}
	}
}
