/*
 * Holds FormPromotionCode objects on top of FTCollection, adding only that type, looking items up
 * by form, and giving typed indexed access. XmlInclude makes the FormPromotionCode type known to
 * XmlSerializer for the collection's members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    [XmlInclude(typeof(FormPromotionCode))]
    public class FormPromotionCodeCollection : FTCollection
	{
        #region Constructor
        public FormPromotionCodeCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Only a FormPromotionCode is handed on to the typed Add. Other objects and null are not
        /// stored, and the call returns int.MinValue.
        /// </summary>
        public override int Add(Object obj)
		{
            if (obj is FormPromotionCode)
                return this.Add((FormPromotionCode)obj);
            else
                return int.MinValue;
		}

        public int Add(FormPromotionCode formPromotionCode)
		{
            return base.Add(formPromotionCode);
		}
        #endregion

        #region Methods

        /// <summary>
        /// The ID is compared with FormID, not with any id from PromotionCode, so this returns the
        /// first code attached to that form. If several codes share the form, the later ones are
        /// never returned here, and no match gives null.
        /// </summary>
        public FormPromotionCode FindByID(int ID)
        {
            FormPromotionCode RetObj = null;
            foreach (FormPromotionCode o in this.Items)
            {
                if (o.FormID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Typed view over the base indexer. Reading an element that is not a FormPromotionCode
        /// throws InvalidCastException at the cast.
        /// </summary>
        public new FormPromotionCode this[int index]
        {
            get
            {
                return (FormPromotionCode)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    #endregion

    }
}
