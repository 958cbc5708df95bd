// Stand-in for the QAS Pro Web address server (the QAS "USA" data set): the delivery points listed in
// addresses.txt beside this assembly, and the verification search over them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace com.qas.proweb
{
    internal class AddressEntry
    {
        public int Index;
        public string Line;
        public string City;
        public string State;
        public string PostalCode;
        public string County;
        public bool DpvConfirmed;

        public string[] Tokens
        {
            get { return AddressData.Tokens(Line); }
        }

        public string Number
        {
            get { return Tokens[0]; }
        }
    }

    internal static class AddressData
    {
        public const string DataID = "USA";
        public const string Country = "US";
        public const string FileName = "addresses.txt";
        private static List<AddressEntry> _entries;

        public static List<AddressEntry> Entries
        {
            get
            {
                if (_entries == null)
                {
                    // CodeBase: the folder the assembly was loaded from, also when the runner shadow-copies it
                    _entries = Load(Path.Combine(Path.GetDirectoryName(new Uri(typeof(AddressData).Assembly.CodeBase).LocalPath), FileName));
                }
                return _entries;
            }
        }

        private static List<AddressEntry> Load(string path)
        {
            List<AddressEntry> entries = new List<AddressEntry>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] fields = line.Split('|');
                entries.Add(new AddressEntry
                {
                    Index = entries.Count,
                    Line = Normalize(fields[0]),
                    City = Normalize(fields[1]),
                    State = Normalize(fields[2]),
                    PostalCode = fields[3].Trim(),
                    County = Normalize(fields[4]),
                    DpvConfirmed = fields[5].Trim() == "Y"
                });
            }
            return entries;
        }

        public static string Normalize(string text)
        {
            return Regex.Replace((text ?? string.Empty).ToUpperInvariant(), @"[\s.,#]+", " ").Trim();
        }

        public static string[] Tokens(string text)
        {
            return Normalize(text).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// The entries in the town the input names: same five-digit ZIP, or same city (and state, when given).
        /// </summary>
        public static List<AddressEntry> InLocality(string city, string state, string postalCode)
        {
            string zip = Regex.Match(postalCode ?? string.Empty, @"\d{5}").Value;
            city = Normalize(city);
            state = Normalize(state);
            return Entries.Where(e =>
                (zip.Length == 0 && city.Length == 0) ||
                (zip.Length > 0 && e.PostalCode.StartsWith(zip)) ||
                (city.Length > 0 && e.City == city && (state.Length == 0 || e.State == state))).ToList();
        }

        /// <summary>
        /// Whether all the tokens of the text are among the entry's tokens.
        /// </summary>
        public static bool ContainsAll(AddressEntry entry, string[] tokens)
        {
            string[] entryTokens = entry.Tokens;
            return tokens.All(t => entryTokens.Contains(t));
        }

        public static List<AddressEntry> FromMoniker(string moniker)
        {
            if (moniker == null || moniker.Length < 3 || (moniker[0] != 'A' && moniker[0] != 'L') || moniker[1] != ':')
            {
                throw new ArgumentException("Unknown moniker: " + moniker);
            }
            return moniker.Substring(2).Split(',').Select(i => Entries[int.Parse(i)]).ToList();
        }

        public static string AddressMoniker(AddressEntry entry)
        {
            return "A:" + entry.Index;
        }

        public static string ListMoniker(IEnumerable<AddressEntry> entries)
        {
            return "L:" + string.Join(",", entries.Select(e => e.Index.ToString()));
        }
    }
}
