/*
 * Links two forms by their ids (Form1ID and Form2ID) and a FormRelationshipType that says how they
 * relate. FormRelationshipCollection finds relationships by the first form's id.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class FormRelationship : FTEntity
    {
        #region Member Variables
        /// <summary>
        /// Both form ids start at int.MinValue, so an unset side of the pair can be told apart from
        /// a real id.
        /// </summary>
        int _form1ID = int.MinValue;
        int _form2ID = int.MinValue;
        /// <summary>
        /// The enum starts as int.MinValue cast to FormRelationshipType; C# allows the cast whether
        /// or not any named member has that value, so it acts as an unset marker.
        /// </summary>
        FormRelationshipType _formRelationshipType = (FormRelationshipType)int.MinValue;
        #endregion

        #region Constructor
        public FormRelationship()
        {
        }
        #endregion

        #region Properties
        
        public int Form1ID
        {
            get { return _form1ID; }
            set { _form1ID = value; }
        }
        
        public int Form2ID
        {
            get { return _form2ID; }
            set { _form2ID = value; }
        }

        public FormRelationshipType FormRelationshipType
        {
            get { return _formRelationshipType; }
            set { _formRelationshipType = value; }
        }
        #endregion
    }
}
