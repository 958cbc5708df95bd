/*
 * Carries criteria for a Gifted attribute: its ID, the ID of the category it belongs to, a name
 * and a sort value. CategoryQO can hold one as nested criteria.
 */
using System; 

namespace CymeZa.Common.Church.QueryObject.Gifted
{    
    [Serializable]
	public class AttributeQO : CymeZa.Common.QueryObject.FTQueryObject
	{
		private int _gftAttributeID	= System.Int32.MinValue;
		private int _gftCategoryID	= System.Int32.MinValue;
		private string _attributeName = null;
		/// <summary>
		/// Sort starts at Int32.MinValue like the IDs, so it is not 0 until assigned.
		/// </summary>
		private int _sort = System.Int32.MinValue; 
					
    	public AttributeQO() {} 
	
    	#region Properties
		public int GftAttributeID
		{
			get { return _gftAttributeID; }
			set { _gftAttributeID = value; }
		}
		
		
		public int GftCategoryID
		{
			get { return _gftCategoryID; }
			set { _gftCategoryID = value; }
		}
		
		
		public string AttributeName
		{
			get { return _attributeName; }
			set { _attributeName = value; }
		}
		
		
		public int Sort
		{
			get { return _sort; }
			set { _sort = value; }
		}
 		#endregion		
	}
}
