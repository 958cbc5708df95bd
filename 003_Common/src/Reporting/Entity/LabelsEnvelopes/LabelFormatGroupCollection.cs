/*
 * Keeps LabelFormatGroup entities in an FTCollection: Add refuses other types, FindByID looks a
 * group up by LabelFormatGroupID, and the indexer casts items on read.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
	[Serializable]
	[XmlInclude(typeof(LabelFormatGroup))]
	public class LabelFormatGroupCollection : FTCollection
	{
		#region Constructors
		public LabelFormatGroupCollection(): base()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Input that is not a LabelFormatGroup, null included, adds nothing and returns
		/// int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is LabelFormatGroup)
			{
				return Add((LabelFormatGroup)obj);
			}
			return int.MinValue;
		}

		public int Add(LabelFormatGroup labelFormatGroup)
		{
			return base.Add(labelFormatGroup);
		}

		/// <summary>
		/// Stops at the first group whose LabelFormatGroupID equals ID and returns it, or null when
		/// none does.
		/// </summary>
		public LabelFormatGroup FindByID(int ID)
		{
			LabelFormatGroup foundItem = null;
			foreach (LabelFormatGroup lfg in this.Items)
			{
				if (lfg.LabelFormatGroupID == ID)
				{
					foundItem = lfg;
					break;
				}
			}
			
			return foundItem;
						
		}
		
		//======================================================
		//Default collection member Item()
		//======================================================
		public LabelFormatGroup this[int index] 
		{
			get { return ((LabelFormatGroup)(base[index])); }
			set { base[index] = value; }
		}
	
		
		#endregion

	}
}
