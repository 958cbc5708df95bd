// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute
// (Enterprise Library Validation Application Block): the number must lie within the bounds.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public sealed class RangeValidatorAttribute : ValidatorAttribute
    {
        private readonly int _lowerBound;
        private readonly RangeBoundaryType _lowerBoundType;
        private readonly int _upperBound;
        private readonly RangeBoundaryType _upperBoundType;

        /// <summary>
        /// Only int bounds are taken here, while Enterprise Library's attribute also has
        /// constructors for double and DateTime bounds.
        /// </summary>
        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            _lowerBound = lowerBound;
            _lowerBoundType = lowerBoundType;
            _upperBound = upperBound;
            _upperBoundType = upperBoundType;
        }

        public override bool IsValid(object value)
        {
            if (value == null)
            {
                return false;
            }
            long number = Convert.ToInt64(value);
            return InBound(number - _lowerBound, _lowerBoundType) && InBound(_upperBound - number, _upperBoundType);
        }

        private static bool InBound(long distance, RangeBoundaryType boundType)
        {
            switch (boundType)
            {
                case RangeBoundaryType.Inclusive:
                    return distance >= 0;
                case RangeBoundaryType.Exclusive:
                    return distance > 0;
                default:
                    return true;
            }
        }
    }
}
