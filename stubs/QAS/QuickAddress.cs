// Stand-in for com.qas.proweb.QuickAddress (QAS Pro Web C# integration layer): the verification engine's
// CanSearch, Search, Refine and GetFormattedAddress, answered from the addresses in addresses.txt
// (AddressData) instead of the QAS server.
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.qas.proweb
{
    public class QuickAddress
    {
        public enum EngineTypes
        {
            Verification
        }

        // The formatted address layout: address line, second line, city, state, ZIP+4, country, county,
        // five unused lines, and "1" when the town was changed from the one searched for.
        private const int LayoutLines = 13;
        private const int CityChangedLine = 12;

        /// <summary>
        /// The address server at the URL is stood in for by the data file beside this assembly.
        /// </summary>
        public QuickAddress(string endpointURL)
        {
        }

        public EngineTypes Engine { get; set; }

        public bool Flatten { get; set; }

        public CanSearch CanSearch(string dataID, string layout)
        {
            if (dataID == AddressData.DataID && AddressData.Entries.Count > 0)
            {
                return new CanSearch(true, null);
            }
            return new CanSearch(false, "Data set " + dataID + " is not available");
        }

        /// <summary>
        /// Verifies the address given as the input lines: address line 1-3, city, state, postal code, county, country.
        /// </summary>
        public SearchResult Search(string dataID, string[] asSearch, PromptSet.Types tPromptSet, string layout)
        {
            if (dataID != AddressData.DataID)
            {
                throw new ArgumentException("Data set " + dataID + " is not available");
            }
            string line = AddressData.Normalize(asSearch[0]);
            string city = asSearch.Length > 3 ? asSearch[3] : null;
            List<AddressEntry> local = AddressData.InLocality(city, asSearch.Length > 4 ? asSearch[4] : null, asSearch.Length > 5 ? asSearch[5] : null);
            string[] tokens = AddressData.Tokens(line);

            List<AddressEntry> exact = local.Where(e => e.Line == line).ToList();
            if (exact.Count == 1)
            {
                return new SearchResult(Format(exact[0], city), CompleteList(exact), SearchResult.VerificationLevels.Verified);
            }

            List<AddressEntry> partial = tokens.Length == 0 ? new List<AddressEntry>() :
                local.Where(e => e.Number == tokens[0] && AddressData.ContainsAll(e, tokens)).ToList();
            if (partial.Count == 1)
            {
                return new SearchResult(Format(partial[0], city), CompleteList(partial), SearchResult.VerificationLevels.InteractionRequired);
            }
            if (partial.Count > 1)
            {
                if (partial.All(e => e.Line.StartsWith(line + " ")))
                {
                    // the building is known, its apartment or unit is wanting
                    return new SearchResult(null, IncompleteList(partial), SearchResult.VerificationLevels.PremisesPartial);
                }
                return new SearchResult(null, CompleteList(partial), SearchResult.VerificationLevels.Multiple);
            }

            string[] streetTokens = tokens.Skip(1).ToArray();
            List<AddressEntry> street = streetTokens.Length == 0 ? new List<AddressEntry>() :
                local.Where(e => AddressData.ContainsAll(e, streetTokens)).ToList();
            if (street.Count > 0)
            {
                // the street is known, its premises number is wrong or wanting
                return new SearchResult(null, IncompleteList(street), SearchResult.VerificationLevels.StreetPartial);
            }
            return new SearchResult(null, new Picklist(new PicklistItem[0], AddressData.ListMoniker(new AddressEntry[0]), string.Empty), SearchResult.VerificationLevels.None);
        }

        /// <summary>
        /// The addresses of the picklist the moniker names that hold every word of the refinement.
        /// </summary>
        public Picklist Refine(string moniker, string refinement)
        {
            string[] tokens = AddressData.Tokens(refinement);
            List<AddressEntry> entries = AddressData.FromMoniker(moniker).Where(e => AddressData.ContainsAll(e, tokens)).ToList();
            return CompleteList(entries);
        }

        public FormattedAddress GetFormattedAddress(string moniker, string layout)
        {
            List<AddressEntry> entries = AddressData.FromMoniker(moniker);
            if (entries.Count != 1)
            {
                throw new ArgumentException("The moniker does not name a single address: " + moniker);
            }
            return Format(entries[0], null);
        }

        private static FormattedAddress Format(AddressEntry entry, string searchedCity)
        {
            string[] lines = new string[LayoutLines];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = string.Empty;
            }
            lines[0] = entry.Line;
            lines[2] = entry.City;
            lines[3] = entry.State;
            lines[4] = entry.PostalCode;
            lines[5] = AddressData.Country;
            lines[6] = entry.County;
            string city = AddressData.Normalize(searchedCity);
            lines[CityChangedLine] = city.Length > 0 && city != entry.City ? "1" : "0";
            return new FormattedAddress(lines.Select(l => new AddressLine(l)).ToArray(), entry.DpvConfirmed);
        }

        private static Picklist CompleteList(List<AddressEntry> entries)
        {
            PicklistItem[] items = entries.Select(e => new PicklistItem(AddressData.AddressMoniker(e), false)).ToArray();
            return new Picklist(items, AddressData.ListMoniker(entries), "Select the address");
        }

        /// <summary>
        /// One item standing for the street (or building) of the entries; it has to be refined to an address.
        /// </summary>
        private static Picklist IncompleteList(List<AddressEntry> entries)
        {
            string moniker = AddressData.ListMoniker(entries);
            return new Picklist(new PicklistItem[] { new PicklistItem(moniker, true) }, moniker, "Refine the address");
        }
    }
}
