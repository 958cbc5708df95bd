/*
 * Builds JSON text in one StringBuilder by recursion. AppendValue chooses a form from the value's
 * runtime type and passes the items of an IEnumerable back to itself. Anything left goes to
 * AppendObject, which reflects over public instance properties and calls AppendValue for each one.
 * The two public methods produce the same output; the collection one only narrows the parameter
 * type. Nothing records objects already visited, so callers must pass graphs without cycles.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Web;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Writes entities and collections as JSON. An entity writes the properties marked with JsonProperty.
    /// </summary>
    public static class JsonUtil
    {
        public static string ConvertToJson(object obj)
        {
            StringBuilder json = new StringBuilder();
            AppendValue(json, obj);
            return json.ToString();
        }

        public static string ConvertCollectionToJson(FTCollection collection)
        {
            StringBuilder json = new StringBuilder();
            AppendValue(json, collection);
            return json.ToString();
        }

        private static void AppendValue(StringBuilder json, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                json.Append("null");
            }
            else if (value is string || value is char || value is Guid)
            {
                // JavaScriptStringEncode escapes quotes, backslashes and control characters; a
                // char or Guid is written as its ToString text.
                json.Append('"').Append(HttpUtility.JavaScriptStringEncode(value.ToString())).Append('"');
            }
            else if (value is bool)
            {
                json.Append((bool)value ? "true" : "false");
            }
            else if (value is DateTime)
            {
                // The sortable "s" format gives yyyy-MM-ddTHH:mm:ss with no zone suffix, whatever
                // the value's Kind.
                json.Append('"').Append(((DateTime)value).ToString("s", CultureInfo.InvariantCulture)).Append('"');
            }
            else if (value is System.Enum)
            {
                // Enums are written as their underlying number, not their name.
                json.Append(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            else if (value.GetType().IsPrimitive || value is decimal)
            {
                // The invariant culture keeps a dot as the decimal point in every culture. char
                // and bool are primitive too, but they were caught by the branches above.
                json.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else if (value is IEnumerable)
            {
                // Strings are IEnumerable as well, which is why they must be handled before this
                // branch.
                json.Append('[');
                // Cleared after the first item so that commas go only between items.
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first)
                    {
                        json.Append(',');
                    }
                    AppendValue(json, item);
                    first = false;
                }
                json.Append(']');
            }
            else
            {
                AppendObject(json, value);
            }
        }

        private static void AppendObject(StringBuilder json, object obj)
        {
            PropertyInfo[] properties = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            json.Append('{');
            bool first = true;
            foreach (PropertyInfo property in properties)
            {
                // Skips properties without JsonPropertyAttribute, including those that inherit it,
                // and skips indexers, which GetValue cannot read without arguments. An object with
                // no marked properties becomes {}.
                if (!property.IsDefined(typeof(JsonPropertyAttribute), true) || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                if (!first)
                {
                    json.Append(',');
                }
                // The property name is written unescaped, exactly as declared.
                json.Append('"').Append(property.Name).Append("\":");
                AppendValue(json, property.GetValue(obj, null));
                first = false;
            }
            json.Append('}');
        }
    }
}
