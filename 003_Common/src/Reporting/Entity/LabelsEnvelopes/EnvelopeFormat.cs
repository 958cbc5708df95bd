/*
 * Holds the settings of an envelope format, which are everything in Format plus four decimal
 * offsets and an integer orientation. All of them are read and written through plain properties
 * with no checks.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable]
	public class EnvelopeFormat : Format {
			
		/// <summary>
		/// The four offsets start at NullUtil.DecimalNull rather than 0, so a caller can tell an
		/// offset that was never set from one set to zero.
		/// </summary>
		private decimal _deliveryFromLeft = NullUtil.DecimalNull;
		private decimal _deliveryFromRight = NullUtil.DecimalNull;
		private decimal _returnFromLeft = NullUtil.DecimalNull;
		private decimal _returnFromRight = NullUtil.DecimalNull;
		private int _orientation;

		public EnvelopeFormat() { }
		public decimal DeliveryFromLeft {
			get
			{
				return _deliveryFromLeft;
			}
			set
			{
				_deliveryFromLeft = value;
			}
		}
		public decimal DeliveryFromRight {
			get
			{
				return _deliveryFromRight;
			}
			set
			{
				_deliveryFromRight = value;
			}
		}
		public decimal ReturnFromLeft {
			get
			{
				return _returnFromLeft;
			}
			set
			{
				_returnFromLeft = value;
			}
		}
		public decimal ReturnFromRight {
			get
			{
				return _returnFromRight;
			}
			set
			{
				_returnFromRight = value;
			}
		}
		public int Orientation {
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
			}
		}
	}
}
