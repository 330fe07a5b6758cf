/*
 * How a dynamic report value is formatted: none, date or money.
 */
namespace RENTENOR.Services.Models.Reports.Dynamic
{
    public enum FormatType
    {
        None,
        Date,
        Money
    }
}
