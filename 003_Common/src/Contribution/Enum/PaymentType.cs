/*
 * Payment methods: card and electronic kinds run 1 to 22 without gaps, while Check and Cash sit
 * apart at 998 and 999; zero matches no member.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum PaymentType
  {
    Visa = 1,
    Mastercard = 2,
    AMEX = 3,
    Discover = 4,
    DinersClub = 5,
    CarteBlanche = 6,
    JCB = 7,
    Optima = 8,
    EnRoute = 9,
    JAL = 10,
    Switch = 11,
    BillMeLater = 12,
    Solo = 13,
    VisaElectron = 14,
    Dankor = 15,
    Laser = 16,
    CarteBleue = 17,
    CartaSi = 18,
    eCheck = 19,
    Delta = 20,
    Eurocard = 21,
    Maestro = 22,

    Check = 998,
    Cash = 999
  }
}
