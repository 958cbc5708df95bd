/*
 * Keeps Format items. Add(object) adds only Format instances and returns Int32.MinValue otherwise,
 * and FindByID returns the first item whose FormatID matches, or null.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable()]
	[XmlInclude(typeof(Format))]
	public class FormatCollection : FTCollection {
		
		public FormatCollection() { }

		public override int Add(object obj)  {
			if(obj is Format) { 
				// The cast selects Add(Format), so this does not recurse.
				return this.Add((Format)obj);
			}
			else return Int32.MinValue;
		}

		public int Add(Format format) {
			return base.Add(format);
		}

		public Format FindByID(int ID) {
			Format format = null;
			foreach(Format temp in this.Items) {
				if(temp.FormatID == ID) {
					format = temp;
					break;
				}
			}
			return format;
		}

		public Format this[int index] {
			get {
				return (Format)base[index];
			}
			set {
				base[index] = value;
			}
		}
	}
}
