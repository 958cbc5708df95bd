using System;
using System.Xml.Serialization;
using CymeZa.Common.People.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Entity; 


namespace CymeZa.Common.People.Entity
{
   /// <summary>
   /// Contains a list of individuals, also implements some metadata like ID in the database, name, source.
   /// This can represent a saved found individual, or a saved list search.
   /// </summary>   
	public class IndividualListResult : FTEntity
   {
      /// <summary>ID in the database of the search or list. </summary>
      public int ID;

      /// <summary>Name of the record in the database if one is set</summary>
      public string Name;

      /// <summary>Source of query if one is set in the database. Represents an application</summary>
      public Common.Enum.FTApplicationFeature Source;

      /// <summary>UserID that the list belongs to, if one is set</summary>
      public int UserID;

      /// <summary>
      /// If this list is a found individual list, then this will have an IndividualID.
      /// </summary>
      public int? IndividualID;

      /// <summary>
      /// If this list is a normal list, then this will have an IndividualListID.
      /// </summary>
      public int IndividualListID;

      /// <summary>
      /// Unlike the ID fields above, these three carry explicit defaults. Both strings start as
      /// null and IndividualCounts starts at zero, so a count that was never filled in cannot be
      /// told apart from a real zero.
      /// </summary>
      public string CreatedByLogin = null;
      public string Paramters = null;
      public int IndividualCounts = 0;
   }
}
