namespace CymeZa.Application.Windows.CheckIn.Classes
{
	/// <summary>
	/// Used as the Tag property for things that have been scaled
	/// </summary>
	public class ScaleCheck
	{
		/// <summary>
		/// True once the element carrying this Tag has been scaled.
		/// </summary>
		public bool IsScaled { get; set; }
	}
}
