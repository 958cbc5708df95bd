namespace CymeZa.Common.Security
{
	/// <summary>
	/// The class of Any.
	/// </summary> 
	public class Any : IModelEnum
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Any(){}

		#region IModelEnum Members

		/// <summary>
		/// The method of GetEnum.
		/// </summary>
		/// <returns></returns>
		public ModelEnum GetEnum()
		{
			// Always ModelEnum.Any; the class holds no state, so every instance returns the same
			// value.
			return ModelEnum.Any;
		}

		#endregion
	}
}
