// Stand-in for the Enterprise Library Validation Application Block (not served here): the
// validator attributes the business objects carry, each checking a property value.
using System;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public abstract class ValueValidatorAttribute : Attribute
    {
        public string Ruleset { get; set; }
        public string MessageTemplate { get; set; }

        protected internal abstract bool IsValid(object value);

        internal string FormatMessage(string key)
        {
            return MessageTemplate ?? string.Format(CultureInfo.CurrentCulture, "The value of \"{0}\" is not valid.", key);
        }
    }

    /// <summary>
    /// The string must not be null and its length must lie within the bounds, both inclusive.
    /// </summary>
    public sealed class StringLengthValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly int upperBound;

        public StringLengthValidatorAttribute(int upperBound)
            : this(0, upperBound)
        {
        }

        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
        {
            this.lowerBound = lowerBound;
            this.upperBound = upperBound;
        }

        protected internal override bool IsValid(object value)
        {
            string text = value as string;
            return text != null && text.Length >= lowerBound && text.Length <= upperBound;
        }
    }

    /// <summary>
    /// The value must not be null and must lie between the bounds, read in the invariant culture
    /// as boundType; each bound is inclusive, exclusive or ignored.
    /// </summary>
    public sealed class RangeValidatorAttribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public RangeValidatorAttribute(Type boundType, string lowerBound, RangeBoundaryType lowerBoundType, string upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = (IComparable)Convert.ChangeType(lowerBound, boundType, CultureInfo.InvariantCulture);
            this.lowerBoundType = lowerBoundType;
            this.upperBound = (IComparable)Convert.ChangeType(upperBound, boundType, CultureInfo.InvariantCulture);
            this.upperBoundType = upperBoundType;
        }

        protected internal override bool IsValid(object value)
        {
            if (value == null)
                return false;
            object converted = Convert.ChangeType(value, lowerBound.GetType(), CultureInfo.InvariantCulture);
            return WithinBound(lowerBound.CompareTo(converted), lowerBoundType) && WithinBound(((IComparable)converted).CompareTo(upperBound), upperBoundType);
        }

        private static bool WithinBound(int comparison, RangeBoundaryType type)
        {
            return type == RangeBoundaryType.Ignore || comparison < 0 || (comparison == 0 && type == RangeBoundaryType.Inclusive);
        }
    }
}
