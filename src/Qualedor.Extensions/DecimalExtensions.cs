namespace Qualedor.Extensions;

/// <summary>
/// At 20%, 120 gives 120 / 1.2 = 100 without VAT and 20 of VAT. A rate of -100 divides by zero.
/// </summary>
public static class DecimalExtensions
{
    /// <summary>
    /// The part of a price with VAT that is left without it
    /// </summary>
    /// <param name="priceWithVAT">A price that includes VAT</param>
    /// <param name="vatRate">The VAT rate in percent, e.g. 20</param>
    public static decimal CalculatePriceWithoutVAT(this decimal priceWithVAT, decimal vatRate) =>
        priceWithVAT / (1 + vatRate / 100);

    /// <summary>
    /// The VAT that a price with VAT includes
    /// </summary>
    /// <param name="priceWithVAT">A price that includes VAT</param>
    /// <param name="vatRate">The VAT rate in percent, e.g. 20</param>
    public static decimal CalculateVATValue(this decimal priceWithVAT, decimal vatRate) =>
        priceWithVAT - priceWithVAT.CalculatePriceWithoutVAT(vatRate);
}
