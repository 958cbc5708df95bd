/*
 * Declares three memberless classes whose XmlType attribute puts them in one shared XML namespace,
 * so XmlSerializer maps them to that namespace's schema types.
 */
using System;
using System.Xml.Serialization;

namespace com.qas.proweb.soap {
  /// <summary>
  /// Having no members, an instance serializes as an empty element, and any child content read back
  /// is not kept.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAConfigType {
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAAddressType {
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAPicklistType {
  }
}
