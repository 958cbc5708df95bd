/*
 * Fixed IDs; ContactMethodID and ContactItemStatusID share 3, so ToString cannot tell them apart.
 */
using System;

namespace CymeZa.Common.People.Enum.MassEmail
{
  [ Serializable ]
  public enum EmailContactIDs
  {
    ContactMethodID = 3,
    ContactTypeID = 509,
    MinistryID = 2658,
    ContactItemStatusID = 3
  }
}
