// Stands in for the vendor's database: the data-service stand-in's tables (Store.xsd), loaded from seed.xml
// at start. Every change the kiosk sends is made here and written to App_Data/data.xml.

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;

namespace DataServices
{
    public static class Store
    {
        private static DataSet _data;

        /// <summary>
        /// Held by every service call, so one call sees and changes the data at a time.
        /// </summary>
        public static readonly object Lock = new object();

        public static DataSet Data
        {
            get
            {
                if (_data == null)
                {
                    DataSet data = new DataSet();
                    data.ReadXmlSchema(Path.Combine(HttpRuntime.AppDomainAppPath, "Store.xsd"));
                    data.ReadXml(Path.Combine(HttpRuntime.AppDomainAppPath, "seed.xml"), XmlReadMode.IgnoreSchema);
                    _data = data;
                }
                return _data;
            }
        }

        public static IEnumerable<DataRow> Rows(string table)
        {
            return Data.Tables[table].Rows.Cast<DataRow>();
        }

        public static IEnumerable<DataRow> Rows(string table, string column, object value)
        {
            return Rows(table).Where(row => value.Equals(row[column]));
        }

        public static int NextId(string table, string column)
        {
            return Rows(table).Select(row => row.Field<int?>(column) ?? 0).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Copies the values of the columns both rows have.
        /// </summary>
        public static void Fill(DataRow target, DataRow source)
        {
            foreach (DataColumn column in target.Table.Columns)
            {
                if (!column.ReadOnly && source.Table.Columns.Contains(column.ColumnName))
                {
                    target[column] = source[column.ColumnName];
                }
            }
        }

        /// <summary>
        /// Adds to the table a row holding the values of the source row.
        /// </summary>
        public static DataRow Add(DataTable table, DataRow source)
        {
            DataRow row = table.NewRow();
            Fill(row, source);
            table.Rows.Add(row);
            return row;
        }

        public static DataRow Add(string table, params object[] columnsAndValues)
        {
            DataRow row = Data.Tables[table].NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1] ?? DBNull.Value;
            }
            Data.Tables[table].Rows.Add(row);
            return row;
        }

        /// <summary>
        /// An entity whose properties and fields take the values of the row's columns of the same names (others are left out).
        /// </summary>
        public static T Entity<T>(DataRow row) where T : new()
        {
            T entity = new T();
            foreach (DataColumn column in row.Table.Columns)
            {
                if (row.IsNull(column))
                {
                    continue;
                }
                PropertyInfo property = typeof(T).GetProperty(column.ColumnName);
                FieldInfo field = typeof(T).GetField(column.ColumnName);
                if (property != null)
                {
                    property.SetValue(entity, row[column], null);
                }
                else if (field != null)
                {
                    field.SetValue(entity, row[column]);
                }
            }
            return entity;
        }

        public static int[] Ids(string csv)
        {
            return csv.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => int.Parse(id.Trim())).ToArray();
        }

        /// <summary>
        /// Records the data as it now stands.
        /// </summary>
        public static void Save()
        {
            string dir = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            Directory.CreateDirectory(dir);
            Data.AcceptChanges();
            Data.WriteXml(Path.Combine(dir, "data.xml"));
        }
    }
}
