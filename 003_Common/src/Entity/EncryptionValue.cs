namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Summary description for EncryptionValue.
	/// </summary>
	public class EncryptionValue
	{
		/// <summary>
		/// Public fields with no checks; Key and IV are kept as strings and not converted here.
		/// </summary>
		public int ID;
		public string Name;
		public string Key;
		public string IV;
		public EncryptionValue()
		{
		}
	}
}
