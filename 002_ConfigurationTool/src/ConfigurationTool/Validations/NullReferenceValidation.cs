/*
 * Validation rule that fails only when the bound value is null, returning Message as the error,
 * and passes any other value.
 */
namespace ConfigurationTool.Validations
{
    using System.Globalization;
    using System.Windows.Controls;

    internal class NullReferenceValidation : ValidationRule
    {
        public string Message { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Fills in a default on first use, so a rule with no Message set still reports text.
            Message = Message ?? "Value is null.";
            if (value == null)
            {
                return new ValidationResult(false, Message);
            }
            return new ValidationResult(true, null);

        }
    }
}
