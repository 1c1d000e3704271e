// Stand-in for the Enterprise Library Validation Application Block (not served here): the
// Validation facade and its results, checking a target against its validator attributes.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public static class Validation
    {
        /// <summary>
        /// Checks every public property of target against the validator attributes of the given
        /// rule sets; with no rule set, against those of the default (unnamed) rule set.
        /// </summary>
        public static ValidationResults Validate<T>(T target, params string[] rulesets)
        {
            if (rulesets == null || rulesets.Length == 0)
                rulesets = new string[] { string.Empty };
            ValidationResults results = new ValidationResults();
            foreach (PropertyInfo property in target.GetType().GetProperties())
            {
                object[] validators = property.GetCustomAttributes(typeof(ValueValidatorAttribute), true);
                if (validators.Length == 0 || property.GetIndexParameters().Length > 0)
                    continue;
                object value = property.GetValue(target, null);
                foreach (ValueValidatorAttribute validator in validators)
                    if (System.Array.IndexOf(rulesets, validator.Ruleset ?? string.Empty) >= 0 && !validator.IsValid(value))
                        results.AddResult(new ValidationResult(validator.FormatMessage(property.Name), target, property.Name));
            }
            return results;
        }
    }

    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid
        {
            get { return results.Count == 0; }
        }

        public int Count
        {
            get { return results.Count; }
        }

        public void AddResult(ValidationResult result)
        {
            results.Add(result);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key)
        {
            Message = message;
            Target = target;
            Key = key;
        }

        public string Message { get; private set; }
        public object Target { get; private set; }
        public string Key { get; private set; }
    }
}
