/*
 * Checks a port value for WPF binding validation and accepts it only when it lies between 1024 and
 * 65535. It handles ushort, int and string input in turn. Each failure carries a message that says
 * whether the value was out of range, reserved, unparsable or of an unsupported type.
 */
namespace WebServices.Management
{
    using System.Globalization;
    using System.Windows.Controls;

    class PortValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            switch (value)
            {
                // This guarded case must stay ahead of the plain ushort case, because the plain
                // case would otherwise catch every ushort first.
                case ushort number when this.IsReservedPortNumber(number):
                    return new ValidationResult(false, "Port is reserved");

                case ushort number:
                    return ValidationResult.ValidResult;

                case int intValue:
                    // The range check runs before the reserved check, so out-of-range values
                    // report "not a port number". For example, -5 fails here, 80 fails below as
                    // reserved and 8080 passes.
                    if (intValue > ushort.MaxValue || intValue < ushort.MinValue)
                    {
                        return new ValidationResult(false, "Value is not a port number");
                    }
                    else if (intValue < 1024)
                    {
                        return new ValidationResult(false, "Port is reserved");
                    }
                    else
                    {
                        return ValidationResult.ValidResult;
                    }
                // The text is parsed with the rule's culture. For example, "443" parses but fails
                // as reserved, while "70000" or "abc" fail to parse and fall through to the next
                // case.
                case string stringValue when ushort.TryParse(stringValue, NumberStyles.Integer, cultureInfo.NumberFormat, out ushort number):
                    return this.IsReservedPortNumber(number) ? new ValidationResult(false, "Port is reserved") : ValidationResult.ValidResult;

                case string _:
                    return new ValidationResult(false, "Value is not a port number");
                // A null value matches none of the type patterns above, so it ends here along with
                // any other type.
                default:
                    return new ValidationResult(false, "Unknown value type");
            }
        }

        private bool IsReservedPortNumber(ushort number)
        {
            if (number < 1024)
            {
                return true;
            }
            return false;
        }
    }
}
