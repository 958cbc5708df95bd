/*
 * Describes one document render type by ID, name and image URL, and mirrors the ID and name into
 * the inherited drop-down value and name so the object can be bound to a list.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Reporting.Entity
{
    [Serializable]
    public class DocumentRenderType: FTEntity, IJson
    {
        #region Backing Variables

        private Int32 _documentRenderTypeID = Int32.MinValue;
        private string _documentRenderTypeName = null;
        private string _imageUrl = null;

		#endregion

		#region Public Properties

        [JsonProperty]
        public Int32 DocumentRenderTypeID
        {
            get { return _documentRenderTypeID; }
            set 
            { 
                _documentRenderTypeID = value;
                // Runs on every assignment, so setting 3 makes DropDownValue "3"; construction
                // alone never copies the Int32.MinValue default there.
                this.DropDownValue = _documentRenderTypeID.ToString();
            }
        }

        [JsonProperty]
        public string DocumentRenderTypeName
        {
            get { return _documentRenderTypeName; }
            set 
            { 
                _documentRenderTypeName = value;
                // The name is mirrored the same way, so a null name is copied as null.
                this.DropDownName = _documentRenderTypeName;
            }
        }

        public string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; }
        }

		#endregion

        public string ToJson()
        {
            return JsonUtil.ConvertToJson(this);
        }
		#region Constructor

        public DocumentRenderType()
        {
        }

		#endregion
	}
}
