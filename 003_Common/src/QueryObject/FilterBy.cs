/*
 * Collects filter conditions for a query and renders them as a SQL WHERE fragment. The Add
 * overloads, AddAlpha and AddCustom append FilterByEntry items to a collection created on first
 * use. ToString walks the entries in insertion order and joins each rendered condition with AND.
 * One entry may be flagged as an alphabetical filter, which ToString can leave out and which
 * AlphaColumnName and GetAlphaLetter read back. Values are wrapped in single quotes with embedded
 * quotes doubled, while column names and custom statements are written as given.
 */
using System;
using System.Text;
using CymeZa.Common.Enum;

namespace CymeZa.Common.QueryObject {
    [Serializable()]
    public class FilterBy {

        #region member variables

        /// <summary>
        /// GetAlphaLetter returns this text when no alpha entry exists, and AllAlphaChars exposes
        /// the same text.
        /// </summary>
        private const string _allChar = "All";
        public string AllAlphaChars
        {
            get { return _allChar; }
        }

        /// <summary>
        /// Stays null until the first add and after Clear, so every reader checks for null first.
        /// </summary>
        private FilterByEntryCollection _filterBys = null;

        #endregion
        #region methods

        /// <summary>
        /// Adds an entry with no value, for operators such as IsNull or IsNotNull that render only
        /// the column.
        /// </summary>
        public void Add(string comparisonColumnName, ComparisonOperator comparisonOperator) {

            if (_filterBys == null) {
                _filterBys = new FilterByEntryCollection();
            }
            _filterBys.Add(new FilterByEntry(comparisonColumnName, comparisonOperator));
        }

        /// <summary>
        /// No duplicate check is made, so adding the same column twice yields two AND-joined
        /// conditions.
        /// </summary>
        public void Add(string comparisonColumnName, string comparisonValue, ComparisonOperator comparisonOperator) {

            if (_filterBys == null) {
                _filterBys = new FilterByEntryCollection();
            }
            _filterBys.Add(new FilterByEntry(comparisonColumnName, comparisonValue, comparisonOperator));
        }

        /// <summary>
        /// The second value is read only by Between, which renders column BETWEEN 'value' AND
        /// 'toValue'; other operators ignore it.
        /// </summary>
        public void Add(string comparisonColumnName, string comparisonValue, string comparisonToValue, ComparisonOperator comparisonOperator) {

            if (_filterBys == null) {
                _filterBys = new FilterByEntryCollection();
            }
            _filterBys.Add(new FilterByEntry(comparisonColumnName, comparisonValue, comparisonToValue, comparisonOperator));
        }


        /// <summary>
        /// With a non-empty letter, adds a BeginsWith entry marked as the alpha filter; for
        /// example, column LastName with letter 'M' later renders LastName LIKE 'M%'. A null or
        /// empty letter falls through to the one-argument overload.
        /// </summary>
        public void AddAlpha(string alphaColumnName, string alphaLetter) {

            if (_filterBys == null) {
                _filterBys = new FilterByEntryCollection();
            }

            if (alphaLetter != null && alphaLetter.Length > 0){
                _filterBys.Add(new FilterByEntry(alphaColumnName, alphaLetter, ComparisonOperator.BeginsWith, true));
            }
            else{
                AddAlpha(alphaColumnName);
            }
        }

        /// <summary>
        /// Records the alpha column with operator None and an empty value. AlphaColumnName and
        /// HasAlphaClause still see this entry, but ToString and HasFilterClause skip it.
        /// GetAlphaLetter then returns the empty string rather than the All text.
        /// </summary>
        public void AddAlpha(string alphaColumnName) {

            if (_filterBys == null) {
                _filterBys = new FilterByEntryCollection();
            }
            _filterBys.Add(new FilterByEntry(alphaColumnName, String.Empty, ComparisonOperator.None, true));
        }

        /// <summary>
        /// The statement is stored in the column-name slot with operator Custom, and ToString
        /// appends it verbatim, without quoting or escaping.
        /// </summary>
        public void AddCustom(string sqlFilterStmt) {
            if (_filterBys == null) {
                _filterBys = new FilterByEntryCollection();
            }

            string filterStmt = sqlFilterStmt;

            _filterBys.Add(new FilterByEntry(filterStmt, ComparisonOperator.Custom));
        }

        /// <summary>
        /// Matches on column name only, through the collection's Contains, and returns false when
        /// nothing has been added.
        /// </summary>
        public bool Contains(string filterByColumnName) {

            if (_filterBys != null) {
                return _filterBys.Contains(filterByColumnName);
            } else {
                return false;
            }
        }

        #endregion
        #region properties

        /// <summary>
        /// Returns the column of the first alpha entry in insertion order, or null when there is
        /// none; a later alpha entry does not change the result.
        /// </summary>
        public string AlphaColumnName {
            get {
                string returnValue = null;
                if (_filterBys != null) {
                    foreach (FilterByEntry filterBy in _filterBys) {
                        if (filterBy.IsAlphaFilter) {
                            returnValue = filterBy.ComparisonColumnName;
                            break;
                        }
                    }
                }
                return returnValue;
            }
        }

        /// <summary>
        /// True only if some entry has an operator other than None. It counts alpha entries too, so
        /// it can be true while ToString(false) returns an empty string.
        /// </summary>
        public bool HasFilterClause {
            get {

                bool hasFilterClause = false;

                if (_filterBys != null) {
                    foreach (FilterByEntry filterBy in _filterBys) {
                        if (filterBy.ComparisonOperator != ComparisonOperator.None) {
                            hasFilterClause = true;
                            break;
                        }
                    }
                }
                return hasFilterClause;
            }
        }

        /// <summary>
        /// Derived from AlphaColumnName, so it is true even for an alpha entry whose operator is
        /// None.
        /// </summary>
        public bool HasAlphaClause {
            get {

                bool hasAlphaClause = false;

                if (AlphaColumnName != null) {
                    hasAlphaClause = true;
                }
                return hasAlphaClause;
            }
        }

        #endregion
        #region ToString

        /// <summary>
        /// Renders each kept entry and puts AND only between rendered ones. For example, Status
        /// EqualTo 'A' plus alpha LastName 'M' gives Status = 'A' AND LastName LIKE 'M%' when
        /// includeAlphaClause is true, and just Status = 'A' when it is false. Returns an empty
        /// string when no entry has a real operator.
        /// </summary>
        public string ToString(bool includeAlphaClause) {

            StringBuilder returnValue = new StringBuilder("");
            // This guard also keeps the loop from reading a null collection.
            if (HasFilterClause) {

                foreach (FilterByEntry filterBy in _filterBys) {
                    bool appendFilter = true;

                    //alphaFilter is excluded unless requested
                    if (filterBy.IsAlphaFilter && !includeAlphaClause) {
                        appendFilter = false;
                    }

                    //if nothing to filter on, skip
                    if (filterBy.ComparisonOperator == ComparisonOperator.None) {
                        appendFilter = false;
                    }

                    if (appendFilter) {
                        // Checking the builder's length rather than a loop index means skipped
                        // entries leave no stray AND.
                        if (returnValue.Length > 0) {
                            returnValue.Append(" AND ");
                        }

                        // Doubling single quotes keeps a value inside its literal, so it's is
                        // written as 'it''s'. A null value stays null, and concatenation writes it
                        // as nothing, giving ''.
                        string comparisonValue = EscapeSqlValue(filterBy.ComparisonValue);
                        string comparisonToValue = EscapeSqlValue(filterBy.ComparisonToValue);

                        // Each case writes the column and then its operator. Every value-based
                        // case wraps the value in single quotes, whatever the column's type.
                        switch (filterBy.ComparisonOperator) {

                            case ComparisonOperator.EqualTo:
                                returnValue.Append(filterBy.ComparisonColumnName + " = '" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.GreaterThan:
                                returnValue.Append(filterBy.ComparisonColumnName + " > '" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.LessThan:
                                returnValue.Append(filterBy.ComparisonColumnName + " < '" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.GreaterThanOrEqualTo:
                                returnValue.Append(filterBy.ComparisonColumnName + " >= '" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.LessThanOrEqualTo:
                                returnValue.Append(filterBy.ComparisonColumnName + " <= '" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.NotEqualTo:
                                returnValue.Append(filterBy.ComparisonColumnName + " <> '" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.Between:
                                returnValue.Append(filterBy.ComparisonColumnName + " BETWEEN '" + comparisonValue + "' AND '" + comparisonToValue + "'");
                                break;
                            case ComparisonOperator.IsNotNull:
                                returnValue.Append(filterBy.ComparisonColumnName + " IS NOT NULL");
                                break;
                            case ComparisonOperator.IsNull:
                                returnValue.Append(filterBy.ComparisonColumnName + " IS NULL");
                                break;
                            // The LIKE cases do not escape % or _ inside the value, so those
                            // characters keep their pattern meaning.
                            case ComparisonOperator.BeginsWith:
                                returnValue.Append(filterBy.ComparisonColumnName + " LIKE '" + comparisonValue + "%'");
                                break;
                            case ComparisonOperator.EndsWith:
                                returnValue.Append(filterBy.ComparisonColumnName + " LIKE '%" + comparisonValue + "'");
                                break;
                            case ComparisonOperator.Contains:
                                returnValue.Append(filterBy.ComparisonColumnName + " LIKE '%" + comparisonValue + "%'");
                                break;
                            case ComparisonOperator.DoesNotContain:
                                returnValue.Append(filterBy.ComparisonColumnName + " NOT LIKE '%" + comparisonValue + "%'");
                                break;
                            // Custom entries hold the whole condition in ComparisonColumnName,
                            // placed there by AddCustom.
                            case ComparisonOperator.Custom:
                                returnValue.Append(filterBy.ComparisonColumnName);
                                break;
                        }
                    }
                }
            }
            return returnValue.ToString();
        }

        //Overrides Object.ToString() method
        public override string ToString() {

            // The parameterless form includes the alpha condition, so concatenating a FilterBy
            // into a string yields the full clause.
            return ToString(true);
        }

        /// <summary>
        /// Escapes only by doubling single quotes, for values placed inside quoted SQL literals;
        /// null passes through unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value) {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region utility

        /// <summary>
        /// Maps an operator's exact name to the enum, and matching is case-sensitive. Any
        /// unrecognised name, null included, returns EqualTo rather than failing, and None has no
        /// name here.
        /// </summary>
        public ComparisonOperator CovertStringToOperator(string comparisonOperatorName) {
            switch (comparisonOperatorName) {
                case "EqualTo":
                    return ComparisonOperator.EqualTo;
                case "GreaterThan":
                    return ComparisonOperator.GreaterThan;
                case "LessThan":
                    return ComparisonOperator.LessThan;
                case "GreaterThanOrEqualTo":
                    return ComparisonOperator.GreaterThanOrEqualTo;
                case "LessThanOrEqualTo":
                    return ComparisonOperator.LessThanOrEqualTo;
                case "NotEqualTo":
                    return ComparisonOperator.NotEqualTo;
                case "Between":
                    return ComparisonOperator.Between;
                case "IsNotNull":
                    return ComparisonOperator.IsNotNull;
                case "IsNull":
                    return ComparisonOperator.IsNull;
                case "BeginsWith":
                    return ComparisonOperator.BeginsWith;
                case "EndsWith":
                    return ComparisonOperator.EndsWith;
                case "Contains":
                    return ComparisonOperator.Contains;
                case "DoesNotContain":
                    return ComparisonOperator.DoesNotContain;
                case "Custom":
                    return ComparisonOperator.Custom;
                default:
                    return ComparisonOperator.EqualTo;
            }
        }

        #endregion
        #region clear

        /// <summary>
        /// Drops all entries by nulling the collection, which the add methods recreate on demand.
        /// </summary>
        public void Clear() {
            _filterBys = null;
        }

        #endregion
        #region other methods

        /// <summary>
        /// Returns the value of the first alpha entry, which is the empty string for an entry added
        /// without a letter. When no alpha entry exists, it returns the All text.
        /// </summary>
        public string GetAlphaLetter() {
            if (_filterBys != null && (_filterBys.Count > 0)) {
                foreach (FilterByEntry filterBy in _filterBys) {
                    if (filterBy.IsAlphaFilter) {
                        return filterBy.ComparisonValue;
                    }
                }
            }
            return _allChar;
        }
        #endregion
    }
}
