/*
 * Keeps EnvelopeFormat items in an FTCollection. The object overload of Add forwards only
 * EnvelopeFormat instances and returns Int32.MinValue for anything else without adding it.
 * FindByID scans the items in order and returns the first FormatID match, or null.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable()]
	[XmlInclude(typeof(EnvelopeFormat))]
	public class EnvelopeFormatCollection : FTCollection {
		
		public EnvelopeFormatCollection() { }

		public override int Add(object obj)  {
			if(obj is EnvelopeFormat) { 
				// The cast makes overload resolution pick Add(EnvelopeFormat), so this call does
				// not recurse into itself.
				return this.Add((EnvelopeFormat)obj);
			}
			else return Int32.MinValue;
		}

		public int Add(EnvelopeFormat envelopeFormat) {
			return base.Add(envelopeFormat);
		}

		public EnvelopeFormat FindByID(int ID) {
			EnvelopeFormat envelopeFormat = null;
			foreach(EnvelopeFormat temp in this.Items) {
				if(temp.FormatID == ID) {
					envelopeFormat = temp;
					break;
				}
			}
			return envelopeFormat;
		}

		public EnvelopeFormat this[int index] {
			get {
				return (EnvelopeFormat)base[index];
			}
			set {
				base[index] = value;
			}
		}
	}
}
