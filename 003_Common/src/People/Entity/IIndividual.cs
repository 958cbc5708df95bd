/*
 * Name parts, birth date and image ID of a person; DateOfBirth is a non-nullable DateTime, so
 * implementers cannot store null there.
 */
namespace CymeZa.Common.People.Entity
{
  using System;

  public interface IIndividual
  {
    string LastName { get; set; }
    string FirstName { get; set; }
    string GoesBy { get; set; }
    string MiddleName { get; set; }
    string FormerName { get; set; }
    string Suffix { get; set; }
    DateTime DateOfBirth { get; set;  }
    int IndividualImageID { get; set; }
  }
}
