/*
 * Number format of a Digits test, mapped to the service enum by FormatHelper.
 */
namespace SpeedMemory.Client.Model
{
    public enum DigitFormatType
    {
        Decimal,
        Binary
    }
}
