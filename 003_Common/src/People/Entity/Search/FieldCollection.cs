/*
 * Typed list of Field on FTCollection. The object Add accepts only Field and returns
 * Int32.MinValue otherwise.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Search
{
	[Serializable()]
	[XmlInclude(typeof(Field))]
	public class FieldCollection : FTCollection
	{
		public FieldCollection() {}

		public override int Add(object obj)
		{
			if (obj is Field)
			{
				return Add((Field)obj);
			}
			else
			  return Int32.MinValue;
		}

		public int Add(Field field)
		{
			return base.Add(field);
		}

		/// <summary>
		/// Returns the first field with a matching FieldID, or null.
		/// </summary>
		public Field FindByID(int ID)
		{
			Field ret = null;

			foreach (Field field in this.Items)
			{
				if (field.FieldID == ID)
				{
					ret = field;
					break;
				}
			}

			return ret;
		}
	}
}
