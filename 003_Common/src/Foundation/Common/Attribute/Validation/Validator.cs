/*
 * Declares property attributes that each check one value of an entity and supply a message when
 * the check fails. Every validator has two IsValid overloads. One reads the live property through
 * reflection. The other checks the string that parms.GetValueFor returns for the entity and the
 * property's name, so one rule can judge stored values or submitted ones. Callers pair IsValid
 * with GetMessage, which returns either the constructor's message or the subclass's default format
 * filled with the property name. IsDecimal reuses IsMatch with a fixed pattern, while the others
 * implement both overloads themselves.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using Foundation.Common.Entity;
using Foundation.Common.ViewProxies;

namespace Foundation.Common.Attribute.Validation
{
    /// <summary>
    /// The Validator utilizes custom attributes to determine whether an object or parameter set
    /// are valid
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public abstract class Validator : System.Attribute
    {
        /// <summary>
        /// Composite format with one {0} slot for the property name; subclass constructors without
        /// a message replace it, and it is used only when _message is null.
        /// </summary>
        protected string _defaultMessage = "{0} is invalid";
        /// <summary>
        /// Caller-supplied message; when non-null it is returned as is, with no property name
        /// inserted.
        /// </summary>
        protected string _message = null;

        public Validator()
        {
        }

        public Validator(string message)
        {
            _message = message;
        }

        public abstract bool IsValid(PropertyInfo property, EntityFoundation entity);
        /// <summary>
        /// Judges the submitted text for this entity and property name rather than the property's
        /// own current value.
        /// </summary>
        public abstract bool IsValid(PropertyInfo property, EntityFoundation entity, ParameterCollection parms);

        public virtual string GetMessage(string propertyName)
        {
            // Only null is tested, so an empty custom message is still returned in place of the
            // default. Example: IsNumeric's default on property "Age" gives "Age must be a valid
            // number".
            return (_message != null) ? _message : string.Format(_defaultMessage, propertyName);
        }
    }


    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class IsNumeric : Validator
    {
        public  IsNumeric()
        {
            _defaultMessage = "{0} must be a valid number";
        }
        public IsNumeric(string message) : base(message)
        {
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity, ParameterCollection parms)
        {
            string propertyValue = parms.GetValueFor(entity, property.Name);
            // Every character must satisfy Char.IsNumber, so a sign or decimal point fails: "42"
            // passes, while "-42" and "4.2" do not. An empty string passes because TrueForAll over
            // no characters returns true; only null fails.
            return propertyValue != null &&
                   Array.TrueForAll(propertyValue.ToString().ToCharArray(), elem => Char.IsNumber(elem));
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity)
        {
            object propertyValue = property.GetValue(entity, null);
            // The value is tested through its ToString text, so an int property holding -5 fails
            // on the minus sign.
            return propertyValue != null && 
                Array.TrueForAll(propertyValue.ToString().ToCharArray(), elem => Char.IsNumber(elem));
        }
    }


    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class IsRequired : Validator
    {
        public IsRequired()
        {
            _defaultMessage = "{0} is required";
        }

        /// <summary>
        /// Sets _message directly instead of chaining to the base constructor, which has the same
        /// effect.
        /// </summary>
        public IsRequired(string message)
        {
            _message = message;
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity, ParameterCollection parms)
        {
            //if blank or empty string, not valid no matter what...
            return !string.IsNullOrEmpty(parms.GetValueFor(entity, property.Name));
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity)
        {
            //if blank or empty string, not valid no matter what...
            object returnVal = property.GetValue(entity, null);

            // Three tiers apply. Strings fail on null or empty, other reference types fail on
            // null, and the listed numeric types fail when they hold their type's MinValue. For
            // example, an int property at int.MinValue is reported as missing while 0 passes. Each
            // cast unboxes returnVal only after its matching type test succeeds.
            if (property.PropertyType.Equals(typeof(String)) && (returnVal == null || (((String)returnVal) == String.Empty)))
                return false;
            else if (property.PropertyType.IsValueType == false && returnVal == null)
                return false;
            else if ((property.PropertyType.Equals(typeof(int)) && ((int)returnVal) == int.MinValue) ||
                    (property.PropertyType.Equals(typeof(short)) && ((short)returnVal) == short.MinValue) ||
                    (property.PropertyType.Equals(typeof(byte)) && ((byte)returnVal) == byte.MinValue) ||
                    (property.PropertyType.Equals(typeof(long)) && ((long)returnVal) == long.MinValue) ||
                    (property.PropertyType.Equals(typeof(double)) && ((double)returnVal) == double.MinValue) ||
                    (property.PropertyType.Equals(typeof(float)) && ((float)returnVal) == float.MinValue) ||
                    (property.PropertyType.Equals(typeof(decimal)) && ((decimal)returnVal) == decimal.MinValue))
            {
                return false;
            }
            else
                return true;
        }
    }


    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsMatch : Validator
    {
        private readonly Regex _regex = null;

        public IsMatch(string pattern)
        {
            // Built without options, unlike the message overload below, which adds
            // RegexOptions.Compiled.
            _regex = new Regex(pattern);
        }

        public IsMatch(string pattern, string message): base(message)
        {
            _regex = new Regex(pattern, RegexOptions.Compiled);
        }

        public IsMatch(string pattern, RegexOptions options, string message): base(message)
        {
            // Options come only from the caller here, so Compiled applies only if passed in.
            _regex = new Regex(pattern, options);
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity)
        {
            //determine of the value is valid via regEx...
            object property_value = property.GetValue(entity, null);
            // Matching is unanchored unless the pattern anchors itself, so a pattern without ^ and
            // $ accepts any value that merely contains a match. Null fails, and non-string values
            // are matched against their ToString text.
            return property_value != null && _regex.IsMatch(property_value.ToString());
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity, ParameterCollection parms)
        {
            string propertyValue = parms.GetValueFor(entity, property.Name);
            return propertyValue != null && _regex.IsMatch(propertyValue);
        }
    }
    

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsDecimal : IsMatch
    {
        /// <summary>
        /// Optional minus, at most two integer digits, then an optional fraction: "12.5", "-.5" and
        /// "7" match, but "123" does not. Every part is optional, so an empty string also matches.
        /// </summary>
        public IsDecimal() : base(@"^-?(\d?\d)?(\.\d+)?$")
        {
        }

        public IsDecimal(string message): base(@"^-?(\d?\d)?(\.\d+)?$", message)
        {
        }

        public IsDecimal(string message, RegexOptions options)
            : base(@"^-?(\d?\d)?(\.\d+)?$", options, message)
        {
        }
    }
    

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class StringLengthValidator : Validator
    {
        private int minLength;
        private int maxLength;
         
        public StringLengthValidator(int maxLength)
        {
            // The limit is baked into the default text at construction; for example, maxLength 50
            // gives "{0} cannot exceed 50 characters."
            _defaultMessage = "{0} cannot exceed " + maxLength.ToString() + " characters.";
            minLength = 0;
            this.maxLength = maxLength;
        }

        public StringLengthValidator(int maxLength, string message): base(message)
        {
            minLength = 0;
            this.maxLength = maxLength;
        }

        public StringLengthValidator(int minLength, int maxLength)
        {
            _defaultMessage = "{0} must be between " + minLength.ToString() + " and " + maxLength.ToString() + " characters long";
            this.minLength = minLength;
            this.maxLength = maxLength;
        }

        public StringLengthValidator(int minLength, int maxLength, string message)
            : base(message)
        {
            this.minLength = minLength;
            this.maxLength = maxLength;
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity, ParameterCollection parms)
        {
            bool isValid = false;
            string propertyValue = parms.GetValueFor(entity, property.Name);

            if (propertyValue != null)
            {
               // Only string-typed properties can pass; for any other property type isValid stays
               // false even when parms supplies text.
               if (property.PropertyType.Equals(typeof(String)))
               {
                   // Both bounds are inclusive: with 2 and 5, "ab" and "abcde" pass, while "a" and
                   // "abcdef" fail.
                   isValid = (propertyValue.Length >= minLength && propertyValue.Length <= maxLength);
               }
            }
            return isValid;
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity)
        {
            bool isValid = false;
            object propertyValue = property.GetValue(entity, null) ;

            if (propertyValue != null)
            {
                if (property.PropertyType.Equals(typeof(String)))
                {
                    isValid = (propertyValue.ToString().Length >= minLength &&
                               propertyValue.ToString().Length <= maxLength);
                }
            }
            return isValid;
        }
    }


    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RangeValidator : Validator
    {
        private int minValue;
        private int maxValue;

        public RangeValidator(int minValue, int maxValue)
        {
            _defaultMessage = "{0} must be greater than or equal to " + minValue.ToString() + " and less than or equal to " + maxValue.ToString();
            this.minValue = minValue;
            this.maxValue = maxValue;
        }

        public RangeValidator(int minValue, int maxValue, string message): base(message)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity, ParameterCollection parms)
        {
            bool isValid = false;

            // Only int properties can pass; every other type returns false whatever the value.
            if (property.PropertyType.Equals(typeof(int)))
            {
                int propertyValue;
                // TryParse fails on null, empty or non-integer text, which makes the check fail.
                // Bounds are inclusive, so a range of 1 to 10 accepts "10" and rejects "11".
                isValid = int.TryParse(parms.GetValueFor(entity, property.Name), out propertyValue) &&
                          (propertyValue >= minValue && propertyValue <= maxValue);
            }
            return isValid;
        }

        public override bool IsValid(PropertyInfo property, EntityFoundation entity)
        {
            bool isValid = false;

            if (property.PropertyType.Equals(typeof(int)))
            {
                int propertyValue = (int)property.GetValue(entity, null);
                isValid = (propertyValue >= minValue && propertyValue <= maxValue);
            }
            return isValid;
        }
    }

}
