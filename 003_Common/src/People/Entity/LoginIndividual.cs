/*
 * Copies login credentials from a HouseholdIndividual into an IUser shape: the ID, the ChurchID as
 * MultiTenantID, the password hash and salt, and the IndividualCode. MultiTenantCode is left for
 * the caller to set.
 */
using System;
using Foundation.Common;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity
{

[Serializable]
public class LoginIndividual : FTEntity, IUser
{
    public LoginIndividual(HouseholdIndividual individual)
    {
        // A null individual leaves every property at its default, zero or null, rather than
        // throwing.
        if (individual != null)
        {
            ID = individual.IndividualID;
            MultiTenantID = individual.ChurchID;
            PasswordHash = individual.PasswordHash;
            PasswordSalt = individual.PasswordSalt;
            IndividualCode = individual.IndividualCode;
        }
    }

    public int ID { get; set; }

    public int MultiTenantID { get; set; }

    public string MultiTenantCode { get; set; }

    public string PasswordHash { get; set; }

    public string PasswordSalt { get; set; }

    public string IndividualCode { get; set; }
}
}
