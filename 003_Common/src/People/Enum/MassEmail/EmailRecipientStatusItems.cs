using System;
using System.Collections.Specialized;


namespace CymeZa.Common.People.Enum.MassEmail
{
    /// <summary>
    /// Defines the list of the Email Status Items
    /// </summary>
    public class EmailRecipientStatusItems
    {
        private static NameValueCollection _dataSource = null;

        private EmailRecipientStatusItems()
        {
		}

		/// <summary>
		/// Gets the email recipient statuses and their values
		/// </summary>
		public static NameValueCollection DataSource()
        {
		    // Lazy load the email statuses
            if(_dataSource == null)
            {
                // The collection is built once, and the same instance is returned on every later
                // call. A caller that edits it changes it for everyone. The entries map name to
                // code, e.g. "Sent" to "8".
                _dataSource = new NameValueCollection();
                _dataSource.Add("Address Not Found/Unlisted", "9");
                _dataSource.Add("Duplicate", "11");
                _dataSource.Add("Failed", "3");
                _dataSource.Add("Invalid Address", "4");
                _dataSource.Add("Pending", "1");
                _dataSource.Add("Sent", "8");
                _dataSource.Add("Unsubscribed", "10");

            }
			return _dataSource;
		}
    }
}
