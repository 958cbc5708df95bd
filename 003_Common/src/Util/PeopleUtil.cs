using System;
using System.Text;
using CymeZa.Common.People.Entity;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Names and ages of individuals.
    /// </summary>
    public static class PeopleUtil
    {
        /// <summary>
        /// First 'GoesBy' M. Last, as a user's full name is written.
        /// </summary>
        public static string GetFullName(IIndividual individual)
        {
            StringBuilder fullName = new StringBuilder();
            if (!NullUtil.IsNull(individual.FirstName))
            {
                fullName.Append(individual.FirstName + " ");
            }
            AppendGoesByAndMiddleInitial(fullName, individual);
            if (!NullUtil.IsNull(individual.LastName))
            {
                fullName.Append(individual.LastName);
            }
            // Trim removes the space left at the end when there is no last name.
            return fullName.ToString().Trim();
        }

        /// <summary>
        /// Last, First 'GoesBy' M.
        /// </summary>
        public static string GetFullNameLastNameFirst(IIndividual individual)
        {
            StringBuilder fullName = new StringBuilder();
            if (!NullUtil.IsNull(individual.LastName))
            {
                fullName.Append(individual.LastName).Append(", ");
            }
            if (!NullUtil.IsNull(individual.FirstName))
            {
                fullName.Append(individual.FirstName).Append(" ");
            }
            AppendGoesByAndMiddleInitial(fullName, individual);
            return fullName.ToString().Trim();
        }

        /// <summary>
        /// The age in whole years on the given date; NullUtil.IntNull when the date of birth is not known.
        /// </summary>
        public static int GetAgeByDate(DateTime dateOfBirth, DateTime asOf)
        {
            if (NullUtil.IsNull(dateOfBirth))
            {
                return NullUtil.IntNull;
            }
            // Birth on the 15th and asOf on the 14th, twelve months later, counts 11 months, so
            // the age is 0.
            return GetMonths(dateOfBirth, asOf) / 12;
        }

        /// <summary>
        /// The age for display: whole years, or months under a year; empty when the date of birth is not known.
        /// </summary>
        public static string GetAgeString(DateTime dateOfBirth, DateTime asOf)
        {
            if (NullUtil.IsNull(dateOfBirth))
            {
                return string.Empty;
            }
            int months = GetMonths(dateOfBirth, asOf);
            // Under a year the text is "N months"; from 12 months on it is whole years only.
            return months >= 12 ? (months / 12).ToString() : months + " months";
        }

        /// <summary>
        /// How long ago the status date was, in years and months; empty when it is not known.
        /// </summary>
        public static string GetStatusAgeToDate(DateTime statusDate, DateTime asOf)
        {
            if (NullUtil.IsNull(statusDate))
            {
                return string.Empty;
            }
            int months = GetMonths(statusDate, asOf);
            // For example, 27 months gives "2 years, 3 months".
            return (months / 12) + " years, " + (months % 12) + " months";
        }

        private static void AppendGoesByAndMiddleInitial(StringBuilder fullName, IIndividual individual)
        {
            if (!NullUtil.IsNull(individual.GoesBy))
            {
                fullName.Append("'" + individual.GoesBy + "' ");
            }
            if (!NullUtil.IsNull(individual.MiddleName))
            {
                // IsNull rules out an empty middle name, so Substring(0, 1) always has a character
                // to take.
                fullName.Append(individual.MiddleName.Substring(0, 1).ToUpper() + ". ");
            }
        }

        /// <summary>
        /// Whole months from the first date to the second.
        /// </summary>
        private static int GetMonths(DateTime from, DateTime to)
        {
            // The time of day is ignored. From the 31st of one month to the 28th of the next gives
            // 1 - 1 = 0 months, because the day has not yet been reached.
            int months = (to.Year - from.Year) * 12 + to.Month - from.Month;
            if (to.Day < from.Day)
            {
                months--;
            }
            return months;
        }
    }
}
