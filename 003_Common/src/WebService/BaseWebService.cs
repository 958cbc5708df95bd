/*
 * Gives web services shared helpers for ADO.NET data tables, SQL text building, phone formatting,
 * symmetric encryption and config lookup. The encode and decode pair share the instance key set in
 * the constructor, and both need a caller-supplied seed as the IV. Most helpers catch any
 * exception and return null, so callers must check for null rather than expect a throw.
 */
namespace CymeZa.Common.WebService
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.IO;
  using System.Text;
  using System.Collections;
  using System.Security.Cryptography;
  
  using System.Configuration;

  public class BaseWebService
  {
		private static AppSettingsReader configurationAppSettings = new AppSettingsReader();
		private byte[] theKey;

    /// <summary>
    /// Each instance turns a fixed string into the AES key, one byte per character, so encodeString
    /// and decodeString must use the same key.
    /// </summary>
    public BaseWebService()
    {
      this.theKey = StringToByteArray("PLACEHOLDER_KEY!");
      
    }

    /// <summary>
    /// Deleted rows stay in Rows until AcceptChanges, so this scan can find them; it stops at the
    /// first match.
    /// </summary>
    protected bool HasDeletedRow(DataTable dataTable)
    {
      foreach(DataRow row in dataTable.Rows)
      {
        if (row.RowState == DataRowState.Deleted)
        {
          return true;
        }
      }

      return false;
    }

    protected bool HasNewRow(DataTable dataTable)
    {
      foreach(DataRow row in dataTable.Rows)
      {
        if (row.RowState == DataRowState.Added)
        {
          return true;
        }
      }

      return false;
    }

	  /// <summary>
	  /// Builds a list such as "(1,3)" from rows with column values 3, 1, 3 and null: nulls are
	  /// skipped, duplicates are dropped, and the SortedList orders the rest. It returns null for
	  /// no rows, all-null values, a missing column or values the SortedList cannot compare.
	  /// </summary>
	  public string inString(DataRowCollection dataRows, string columnName)
		{
      try
      {
        if (dataRows.Count > 0)
        {
          StringBuilder condition = new StringBuilder();

          // Create a unique list in order to avoid one parameter more than once

          SortedList valueList= new SortedList();

          condition.Append("(");

          foreach(DataRow dataRow in dataRows)
          {
            if (!dataRow[columnName].Equals(DBNull.Value))
            {
              if (!valueList.ContainsKey(dataRow[columnName]))
              {
                valueList.Add(dataRow[columnName], dataRow[columnName]);
              }
            } 
          }

          IDictionaryEnumerator valueEnumerator = valueList.GetEnumerator();

          while (valueEnumerator.MoveNext())
          {
            condition.Append(valueEnumerator.Value);
            condition.Append(",");
          }

          // Without this check, a list with no values would produce "(" alone; null is returned
          // instead.
          if (valueList.Count > 0)
          {
            // Get rid off the last added ','
            condition.Remove(condition.Length-1,1);

            condition.Append(")");

            return condition.ToString();
          }
        }
      }
      catch(Exception e)
      {
        // We don't care. Return null
        string unused = e.Message;
      }

      return null;
    }

    /// <summary>
    /// With parent "SELECT * FROM P WHERE x=1", table P and columns id and pid, this gives " a
    /// where exists (select 'x' from P b WHERE x=1 and b.id = a.pid)". The WHERE match is
    /// case-sensitive, and text after it is copied whole, so it must be a plain condition.
    /// </summary>
    public string existsString(string parentSelectCommand, 
                               string parentTable,  
                               string parentColumn,
                               string childColumn)
    {
      try
      {
        StringBuilder condition = new StringBuilder();
        
        // find out where the WHERE is. We start from there.
        int whereLocation  = parentSelectCommand.IndexOf("WHERE");

        condition.Append(" a where exists (select 'x' from ");
        condition.Append(parentTable);
        condition.Append(" b ");

        if (whereLocation >= 0)
        {
          condition.Append(parentSelectCommand.Substring(whereLocation));
        }
        else
        {
          return null;
        }

        condition.Append(" and b.");
        condition.Append(parentColumn);
        condition.Append(" = a.");
        condition.Append(childColumn);
        condition.Append(")");

        return condition.ToString();
      }
      catch (Exception e)
      {
        // We don't care. Return null
        string unused = e.Message;
      }
    
      return null;
    }



		/// <summary>
		/// Keeps only digits, then formats by count: 10 gives "123-456-7890", 7 gives "456-7890", 4
		/// is returned as is. Any other count, or null input, gives null.
		/// </summary>
		public string parsePhoneNumber(string aPhoneNumber)
		{
			try 
			{
        string returnValue = "";

        for(int i =0; i< aPhoneNumber.Length; i++)
        {
          if (Char.IsNumber(aPhoneNumber[i])) returnValue += aPhoneNumber[i];
        }

				if (returnValue.Length == 10)
					return (returnValue.Substring(0,3) + "-" + 
						returnValue.Substring(3,3) + "-" + 
						returnValue.Substring(6,4));
				else if (returnValue.Length == 7)
					return (returnValue.Substring(0,3) + "-" + 
						returnValue.Substring(3,4));
				else if (returnValue.Length == 4)
					return (returnValue);
			}
			catch (Exception e)
			{
        string unused = e.Message;
			}
			return null;
    }

    /// <summary>
    /// Encrypts with Rijndael, which defaults to CBC mode and PKCS7 padding, then Base64-encodes.
    /// formSeed must turn into 16 bytes to fit the default block size, or setting the IV throws and
    /// null is returned.
    /// </summary>
    public string encodeString(string encodeValue, string formSeed)
    {
      try
      {
        string Value = encodeValue.ToString();
        byte[] ValueBytes = System.Text.Encoding.UTF8.GetBytes(Value);

        Rijndael RijndaelAlgorithm = Rijndael.Create();
        RijndaelAlgorithm.Key = this.theKey;
        RijndaelAlgorithm.IV = StringToByteArray(formSeed);

        MemoryStream encodeStream = new System.IO.MemoryStream();
        CryptoStream csB64Stream   = new CryptoStream(encodeStream, new ToBase64Transform(), CryptoStreamMode.Write);
        CryptoStream csStream   = new CryptoStream(csB64Stream, RijndaelAlgorithm.CreateEncryptor(), CryptoStreamMode.Write);

        csStream.Write(ValueBytes, 0, ValueBytes.Length);
        // Closing the outer stream writes the final padded block and closes the Base64 and memory
        // streams beneath it; ToArray still works on a closed MemoryStream.
        csStream.Close();

        byte[] EncodeStreamBytes = encodeStream.ToArray();
        string EncodeStreamString = System.Text.Encoding.UTF8.GetString(EncodeStreamBytes);

        return EncodeStreamString;
      }
      catch (Exception e)
      {
        string unused = e.Message;
      }

      return null;
    }

    /// <summary>
    /// Reverses encodeString: the Base64 layer decodes first, then the decryptor. It needs the same
    /// formSeed as the encode call, or padding fails and null is returned.
    /// </summary>
    public string decodeString(string decodeValue, string formSeed)
    {
      try
      {
        Rijndael RijndaelAlgorithm = Rijndael.Create();
        RijndaelAlgorithm.Key = this.theKey;
        RijndaelAlgorithm.IV = StringToByteArray(formSeed);

        MemoryStream decodeStream = new System.IO.MemoryStream();
        CryptoStream csStream   = new CryptoStream(decodeStream, RijndaelAlgorithm.CreateDecryptor(), CryptoStreamMode.Write);
        CryptoStream csB64Stream   = new CryptoStream(csStream, new FromBase64Transform(), CryptoStreamMode.Write);

        byte[] ValueBytes = System.Text.Encoding.UTF8.GetBytes(decodeValue);

        csB64Stream.Write(ValueBytes, 0, ValueBytes.Length);
        csB64Stream.Close();

        byte[] encodeStreamBytes = decodeStream.ToArray();
        string EncodeStreamString = System.Text.Encoding.UTF8.GetString(encodeStreamBytes);

        return EncodeStreamString;
      }
      catch (Exception e)
      {
        string unused = e.Message;
      }

      return null;
    }

		/// <summary>
		/// Each char is cast to a byte, so only the low 8 bits of each character are kept.
		/// </summary>
		public static byte[] StringToByteArray(string s)
		{
			byte[] returnBytes = new byte[s.Length];

			for (int i = 0; i < s.Length; i++)
			{
				returnBytes[i] = (byte)s[i];
			}

			return returnBytes;
		}

    /// <summary>
    /// Doubles single quotes, so O'Neil becomes O''Neil; a null argument throws here, as this
    /// method has no catch.
    /// </summary>
    public string SqlEncode(string sql)
    {
      return sql.Replace("'", "''");
    }



    /// <summary>
    /// Only the insert, delete and update commands get the transaction; SelectCommand is left as it
    /// is.
    /// </summary>
    public void setAdapterTransaction(SqlDataAdapter adapter, SqlTransaction transaction)
    {
      try
      {
        if (adapter.InsertCommand != null) 
        {
          adapter.InsertCommand.Transaction = transaction;
        }
        if (adapter.DeleteCommand != null) 
        {
          adapter.DeleteCommand.Transaction = transaction;
        }
        if (adapter.UpdateCommand != null) 
        {
          adapter.UpdateCommand.Transaction = transaction;
        }
      }
      catch (Exception e)
      {
        string unused = e.Message;
      }
    }

    /// <summary>
    /// The AppSettings lookup returns null when the key is absent.
    /// </summary>
    public string GetConfigValue(string key)
    {
      return ConfigurationManager.AppSettings[key];
    }
  }
}
