using System.Collections.Specialized;
using Foundation.Common.ViewProxies;

namespace Foundation.Common.Util
{
    /// <summary>
    /// A utility class to provide miscellaneous functions.
    /// </summary>
    public interface IFrameworkUtil
    {
        string Testing();

        /// <summary>
        /// Creates a view from a NVC with a given specified view type, good for webMethods, from where the view instance is not explicitly passed.
        /// </summary>
        /// <param name="viewProxyName"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        ViewProxy CreateViewFromParameterCollection(string viewProxyName, NameValueCollection parms);

        /// <summary>
        /// Creates a View object with the appropriate mapped EntityView.
        /// </summary>
        /// <param name="viewProxyName">viewProxyName</param>
        /// <returns>ViewProxy object.</returns>
        ViewProxy CreateEmptyView(string viewProxyName);
    }

}
