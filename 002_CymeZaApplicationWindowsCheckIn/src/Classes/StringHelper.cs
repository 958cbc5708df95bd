/*
 * Reports whether every character of a string is a decimal digit; an empty string counts as
 * numeric, and a null string throws.
 */
using System;


namespace CymeZa.Application.Windows.CheckIn.Classes
{
  public class StringHelper
  {
    public static bool IsStringNumeric(string aValue)
    {
      try
      {
        for (int i = 0; i < aValue.Length; i++)
        {
          if (!Char.IsDigit(aValue[i]))
            return false;
        }
      } catch (Exception ex)
      {
        throw ex;
      }
      return true;
    }
  }
}
