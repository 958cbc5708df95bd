/*
 * Describes one gifted job, with program and job IDs, an assessment date, a template flag and
 * name, and two child collections of categories and attributes. The child collections are created
 * lazily on first read, so their getters never return null. Even after a caller assigns null, the
 * next read replaces it with a new empty collection.
 */
#region Using Directives

using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;

#endregion
namespace CymeZa.Common.Ministry.Entity.Gifted
{
	[Serializable]
	public class GiftedJob : CymeZa.Common.Entity.FTEntity
	{
		#region Constructors

		public GiftedJob() 
		{}

		#endregion

		#region Properties
		
 		public int GftJobID
		{
			get { return this._gftJobID; }
			set { this._gftJobID = value;}
		}

		private int _gftJobID = int.MinValue;	
		
 		public int GftProgramID
		{
			get { return this._gftProgramID; }
			set { this._gftProgramID = value;}
		}

		private int _gftProgramID = int.MinValue;	
		
 		public int JobID
		{
			get { return this._jobID; }
			set { this._jobID = value;}
		}

		private int _jobID = int.MinValue;	
		
 		public DateTime AssessmentDate
		{
			get { return this._assessmentDate; }
			set { this._assessmentDate = value;}
		}

		/// <summary>
		/// AssessmentDate starts at NullUtil.DateTimeNull, and the template flag below starts
		/// false.
		/// </summary>
		private DateTime _assessmentDate = NullUtil.DateTimeNull;	
		
 		public bool IsTemplate
		{
			get { return this._isTemplate; }
			set { this._isTemplate = value;}
		}

		private bool _isTemplate = false;	
		
 		public string TemplateName
		{
			get { return this._templateName; }
			set { this._templateName = value;}
		}

		private string _templateName = null;	
		#endregion
		
		#region Composite Objects

		public GiftedJobCategoryCollection GiftedJobCategorys 
		{	
			get 
			{		
				// The first read builds an empty collection and stores it, so later reads return
				// the same instance and items added through it stay on this job.
				if (_giftedJobCategorys == null)
				{
					_giftedJobCategorys = new GiftedJobCategoryCollection();
				}
				return this._giftedJobCategorys; 			
			}
			set {this._giftedJobCategorys = value;}
		}
		
		/// <summary>
		/// This field has no initializer. Null here means the collection has not been requested
		/// yet, and the getter resolves that.
		/// </summary>
		private GiftedJobCategoryCollection _giftedJobCategorys;
		
		public GiftedJobAttributeCollection GiftedJobAttributes 
		{	
			get 
			{		
				// Same lazy pattern as the category list. Assigning null through the setter makes
				// the next read start a fresh, empty attribute list.
				if (_giftedJobAttributes == null)
				{
					_giftedJobAttributes = new GiftedJobAttributeCollection();
				}
				return this._giftedJobAttributes; 			
			}
			set {this._giftedJobAttributes = value;}
		}
		
		private GiftedJobAttributeCollection _giftedJobAttributes;
		
		#endregion
	}
}
