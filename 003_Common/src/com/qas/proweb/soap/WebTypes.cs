/*
 * Defines plain data classes that XmlSerializer maps to and from elements in one SOAP namespace.
 * Request classes carry a country, layout, moniker, engine settings and a QAConfigType. Result
 * classes carry layouts, prompt lines, example addresses, licence details and a search status. The
 * classes hold public fields only and contain no logic.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Web.Services.Protocols;

namespace com.qas.proweb.soap {
  /// <summary>
  /// Serializes as one element: the engine choice in Value becomes its text, and its options become
  /// attributes.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class EngineType {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Flatten;

    /// <summary>
    /// Follows the XmlSerializer Specified convention. When this is false, the Flatten attribute is
    /// left out of the output. On reading, it is set to true only if the attribute was present,
    /// since a bare bool cannot tell false from absent.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FlattenSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public EngineIntensityType Intensity;

    /// <summary>
    /// Same convention for Intensity; without it, an unset enum would always be written as its
    /// default value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IntensitySpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PromptSetType PromptSet;

    /// <summary>
    /// Same convention for PromptSet.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PromptSetSpecified;

    /// <summary>
    /// XmlSerializer maps the XSD positiveInteger type to string, so the value stays as text and is
    /// not range-checked here; a null value leaves the attribute out.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string Threshold;

    /// <summary>
    /// Same string mapping for nonNegativeInteger, which unlike positiveInteger also admits zero.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string Timeout;

    /// <summary>
    /// Written as the element's own text content, not as a child element.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public EngineEnumType Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QASearchOk {

    public bool IsOk;

    public string ErrorCode;

    public string ErrorMessage;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QACanSearch {

    public string Country;

    public EngineType Engine;
    
    public string Layout;

    public QAConfigType QAConfig;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class PromptLine {

    public string Prompt;

    /// <summary>
    /// Kept as a string for the same nonNegativeInteger mapping as in EngineType.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string SuggestedInputLength;

    public string Example;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAGetPromptSet {

    public string Country;

    public EngineType Engine;

    public PromptSetType PromptSet;

    public QAConfigType QAConfig;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QALayout {

    public string Name;

    public string Comment;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAGetLayouts {

    public string Country;

    public QAConfigType QAConfig;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAExampleAddress {

    public QAAddressType Address;

    public string Comment;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAGetExampleAddresses {

    public string Country;

    public string Layout;

    public QAConfigType QAConfig;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QALicensedSet {

    public string ID;

    public string Description;

    public string Copyright;

    public string Version;

    public string BaseCountry;

    public string Status;

    public string Server;

    public LicenceWarningLevel WarningLevel;

    /// <summary>
    /// All three day counts use this string mapping, so callers must parse them before comparing
    /// numbers.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string DaysLeft;

    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string DataDaysLeft;

    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string LicenceDaysLeft;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QALicenceInfo {

    public LicenceWarningLevel WarningLevel;

    /// <summary>
    /// Naming the element on the array field writes each set as a repeated LicensedSet element
    /// directly inside the parent, with no wrapping array element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("LicensedSet")]
    public QALicensedSet[] LicensedSet;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QADataSet {

    public string ID;

    public string Name;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class Address {

    public QAAddressType QAAddress;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class QAGetAddress {

    public string Layout;

    public string Moniker;

    public QAConfigType QAConfig;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
  public class Picklist {

    public QAPicklistType QAPicklist;
  }
}
