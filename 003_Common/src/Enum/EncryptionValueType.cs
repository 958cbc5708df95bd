/*
 * Kinds of value to encrypt, numbered 1 to 11 without gaps; zero matches no member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum EncryptionValueType
  {
    FTUserPassword = 1,
    HCode = 2,
    ICode = 3,
    MedicalModule = 4,
    ReferenceImage = 5,
    FormIndividual = 6,
    OnlinePayment = 7,
    UniqueID = 8,
    DataExchange = 9,
    PaymentGateway = 10,
    URLParms = 11
  }
}
