using System;
using System.Collections.Generic;
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{

[Serializable]
public class CommunicationType : FTSecurableEntity, ISecurable
{
    private int _communicationTypeID = NullUtil.NullI;
    private string _communicationTypeName = null;
    private string _mask = null;
    private string _generalType = null;
    private int _oldCommTypeID = NullUtil.NullI;

    public CommunicationType()
    {
    }

    /// <summary>
    /// Setting the ID also sets DropDownValue to its text, so the drop-down value follows the ID.
    /// Writing the field directly would leave the two out of step.
    /// </summary>
    public int CommunicationTypeID
	{
		get { return _communicationTypeID; }
		set
		{
            _communicationTypeID = value;
            DropDownValue = _communicationTypeID.ToString();
		}
	}

	public string CommunicationTypeName
	{
		get { return _communicationTypeName; }
		set
		{
            _communicationTypeName = value;
            DropDownName = _communicationTypeName;
		}
	}

    public string PhoneTypeName { get { return NameWithoutTheWordPhone(); } }
    public string EmailTypeName { get { return NameWithoutTheWordEmail(); } }


	public string Mask
	{
		get { return _mask; }
		set { _mask = value;}
	}

    public string GeneralType
	{
		get { return _generalType; }
		set { _generalType = value;}
	}

	public int OldCommTypeID
	{
		get { return _oldCommTypeID; }
		set { _oldCommTypeID = value;}
	}

    /// <summary>
    /// This gets the communication type ID.
    /// </summary>
    public int DataResourceID
    {
        get { return _communicationTypeID; }
    }

    //***this assumes the phones have the word phone at the end of the string.
    public string NameWithoutTheWordPhone()
    {
        string name = CommunicationTypeName;
        // "Phone" at index 0 is not stripped, so a name of just "Phone" stays as it is. Replace
        // removes every occurrence, so "Home Phone" becomes "Home". The match is case-sensitive,
        // and a null name throws.
        if (CommunicationTypeName.IndexOf("Phone") > 0)
        {
            name = CommunicationTypeName.Replace("Phone", string.Empty).Trim();
        }
        return name;
    }

    //*** this assumes the emails have the word email at the end of the string.
    public string NameWithoutTheWordEmail()
    {
        string name = CommunicationTypeName;
        // Same rule as for "Phone": "Work Email" becomes "Work", and a name starting with "Email"
        // is kept unchanged. A null name throws.
        if (CommunicationTypeName.IndexOf("Email") > 0)
        {
            name = CommunicationTypeName.Replace("Email", string.Empty).Trim();
        }
        return name;
    }

    /// <summary>
    /// This returns all of the communication types, but optionally can filter by the metadata of
    /// each of the enumerated communication type.
    /// </summary>
    /// <param name="metadata">Some of the enumerated types have metadata associated with them.  The metadata parameter is
    /// the value in this metadata attribute that you would like the resulting collection to be limited to.
    /// If no metadata parameter is supplied, the it will return all enumerated communication types that have no associated metadata.
    /// </param>
    /// <returns></returns>
    public static List<CymeZa.Common.People.Enum.CommunicationType> GetCommunicationTypes(string metadata)
    {
        List<CymeZa.Common.People.Enum.CommunicationType> resultList = new List<CymeZa.Common.People.Enum.CommunicationType>();
        Array availableTypes = System.Enum.GetValues(typeof(CymeZa.Common.People.Enum.CommunicationType));

        // Loop through each possible communcation type:
        for (int i = 0; i < availableTypes.Length; i++)
        {
            int intCommTypeID = (int)availableTypes.GetValue(i);

            // Skip the null value (int.MinValue):
            if (intCommTypeID > int.MinValue)
            {
                // Parse the communication type ID to cast to enum:
                CymeZa.Common.People.Enum.CommunicationType availableType = (CymeZa.Common.People.Enum.CommunicationType)intCommTypeID;

                // Get the fieldinfo for each enumeration ID:
                var fieldInfo = ((System.Enum)availableType).GetType().GetField(availableType.ToString());
                // Only the first MetaData attribute is looked at. A type whose attribute Value is
                // null is never returned, whatever metadata is passed.
                if (fieldInfo != null)
                {
                    // For each one, get all of the metadata attributes:
                    CymeZa.Common.Entity.MetaData[] attributes = (CymeZa.Common.Entity.MetaData[])fieldInfo.GetCustomAttributes(typeof(CymeZa.Common.Entity.MetaData), false);

                    // If there is no metadata attribute, and the optional metadata parameter to this function is not
                    // supplied, we add it:
                    if (string.IsNullOrEmpty(metadata) && attributes.Length == 0)
                    {
                        resultList.Add(availableType);
                    }
                    // If there is a metadata attribute with a value, this indicates that we need to get the
                    // value so that we can append whether or not it matches the optional metadata parameter.
                    else if (attributes.Length > 0)
                    {
                        if (attributes[0].Value != null)
                        {
                            // If the value in the attribute matches the optinal metadata parameter that was passed in,
                            // we append it.
                            if (attributes[0].Value == metadata)
                            {
                                resultList.Add(availableType);
                            }
                        }
                    }
                }
            }
        }

        // The order follows Enum.GetValues, which sorts by the unsigned magnitude of the values.
        return resultList;

    }
}

[Serializable]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunicationType))]
public class CommunicationTypeCollection :  FTCollection
{
    public CommunicationTypeCollection() { }

    public CommunicationTypeCollection PhoneTypes
    {
        get
        {
            CommunicationTypeCollection returnVal = GetCommunicationTypesByGeneralType(CymeZa.Common.People.Enum.CommunicationTypeGeneralType.Telephone);
            return returnVal;
        }
    }

    /// <summary>
    /// Builds a new collection on each call, with all email types first and then all web types.
    /// </summary>
    public CommunicationTypeCollection EmailWebTypes
    {
        get
        {
            CommunicationTypeCollection returnVal = new CommunicationTypeCollection();

            CommunicationTypeCollection emailTypes = GetCommunicationTypesByGeneralType(CymeZa.Common.People.Enum.CommunicationTypeGeneralType.Email);
            CommunicationTypeCollection webTypes = GetCommunicationTypesByGeneralType(CymeZa.Common.People.Enum.CommunicationTypeGeneralType.Web);

            returnVal.Items.AddRange(emailTypes);
            returnVal.Items.AddRange(webTypes);

            return returnVal;
        }
    }

    /// <summary>
    /// Anything that is not a CommunicationType is ignored, and int.MinValue is returned instead of
    /// an index.
    /// </summary>
    public override int Add(object obj)
    {
        if(obj is CommunicationType)
        {
            return Add((CommunicationType) obj);
        }
        else
            return int.MinValue;
    }

    public int Add(CommunicationType communicationType)
    {
        return base.Add(communicationType);
    }

    public CommunicationType this[int index]
    {
        get { return (CommunicationType) base[index]; }
        set { base[index] = value; }
    }

    /// <summary>
    /// Returns the first item with this ID, or null if there is none.
    /// </summary>
    public CommunicationType FindByID(int ID)
    {
        CommunicationType match = null;

        foreach(CommunicationType communicationType in this.Items)
        {
            if(communicationType.CommunicationTypeID  == ID)
            {
                match = communicationType;
                break;
            }
        }

        return match;

    }

    public CommunicationTypeCollection GetCommunicationTypesByGeneralType(string generalType)
    {
        CommunicationTypeCollection resultCollection = new CommunicationTypeCollection();
        
        // Loop over the current collection and compare for the give general type:
        for (int i = 0; i < this.Items.Count; i++)
        {
            CommunicationType currentCommunicationType = (CommunicationType)this.Items[i];
            // The match ignores case. A null GeneralType on any item, or a null argument, throws.
            if (currentCommunicationType.GeneralType.ToUpper() == generalType.ToUpper())
            {
                resultCollection.Add(currentCommunicationType);
            }
        }

        return resultCollection;
    }
}
}
