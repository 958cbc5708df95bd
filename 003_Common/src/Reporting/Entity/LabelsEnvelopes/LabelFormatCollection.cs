/*
 * Keeps LabelFormat items. Add(object) adds only LabelFormat instances and returns Int32.MinValue
 * for anything else, and FindByID returns the first item whose FormatID matches, or null if none
 * does.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable()]
	[XmlInclude(typeof(LabelFormat))]
	public class LabelFormatCollection : FTCollection {
		
		public LabelFormatCollection() { }

		public override int Add(object obj)  {
			if(obj is LabelFormat) { 
				// The cast selects the typed Add overload, so there is no recursion.
				return this.Add((LabelFormat)obj);
			}
			else return Int32.MinValue;
		}

		public int Add(LabelFormat labelFormat) {
			return base.Add(labelFormat);
		}

		public LabelFormat FindByID(int ID) {
			LabelFormat labelFormat = null;
			foreach(LabelFormat temp in this.Items) {
				if(temp.FormatID == ID) {
					labelFormat = temp;
					break;
				}
			}
			return labelFormat;
		}

		public LabelFormat this[int index] {
			get {
				return (LabelFormat)base[index];
			}
			set {
				base[index] = value;
			}
		}
	}
}
