/*
 * Tests model helpers: document types choosing their numbering, GetChanges writing a Bulgarian
 * change-log text that names the field, key, old and new values, Inf keeping the database password
 * encrypted with AES under the environment key, and Inventory splitting sums into price and VAT.
 */
using Qualedor.Database.Enums;
using Qualedor.Database.Models;
using Qualedor.Database.Utilities;

namespace Qualedor.Database.Tests;

public class ModelTests
{
    [Fact]
    public void DocumentTypesGiveTheirNumbering()
    {
        // A refund under NHIF uses the same numbering as an NHIF sale.
        Assert.Equal(NumberType.SaleNhif, SaleType.RefundNhif.GetNumberType());
        Assert.Equal(NumberType.DeliveryReceiptSegment1, DeliveryType.DeliverySegment1.GetNumberType());
        // PaymentPlans has no numbering, and asking for it throws.
        Assert.Throws<NotImplementedException>(() => SaleType.PaymentPlans.GetNumberType());
    }

    [Fact]
    public void ChangeLogNamesWhatChanged()
    {
        var original = new In1 { In1fac = "0000000123", In1status = InvoiceStatus.NotFinished };
        // Same key and invoice number; only the status differs from the original.
        var changed = new In1 { In1key = original.In1key, In1fac = original.In1fac, In1status = InvoiceStatus.Finished };
        var unchanged = new In1 { In1key = original.In1key, In1fac = original.In1fac, In1status = original.In1status };

        var changes = changed.GetChanges(original);

        Assert.Contains("статуса на доставката", changes);
        Assert.Contains(original.In1key.ToString(), changes);
        // Statuses appear by their display text, old then new, followed by the invoice number.
        Assert.Contains("от НЕПРИКЛЮЧЕНА на ОК фактура: 0000000123 ", changes);
        // A change of IsDeleted is written with the raw bool values.
        Assert.Contains("от False на True фактура:", new In1 { In1fac = "1", IsDeleted = true }.GetChanges(new In1 { In1fac = "1" }));
        // When nothing differs, GetChanges returns an empty string.
        Assert.Equal("", unchanged.GetChanges(original));
        Assert.Contains("е сменен да  се продава на бллистер", new NamesLocal { SellByBlister = true }.GetChanges(new NamesLocal()));
        Assert.StartsWith("Смяна на видимостта в поръчките от видим на невидим ContragKey:",
            new ContragLocal { IsDisabledInOrders = true }.GetChanges(new ContragLocal { IsDisabledInOrders = false }));
    }

    [Fact]
    public void DatabasePasswordIsStoredEncrypted()
    {
        // AES reads and hashes this variable on every call, so changing it later changes the key
        // used.
        Environment.SetEnvironmentVariable("QUALEDOR_ENCRYPTION_KEY", "ключ на аптеката");
        var inf = new Inf { DecryptedDatabasePassword = "Pa$$w0rd" };

        Assert.NotEqual("Pa$$w0rd", inf.DatabasePassword);
        Assert.Equal("Pa$$w0rd", inf.DecryptedDatabasePassword);
        // Text that is not Base64 gives null instead of an exception.
        Assert.Null(new Inf { DatabasePassword = "Pa$$w0rd" }.DecryptedDatabasePassword);
        // 40 bytes hold a 12-byte nonce, a 16-byte tag and 12 bytes of cipher text, but the tag
        // check fails, so the result is also null.
        Assert.Null(new Inf { DatabasePassword = Convert.ToBase64String(new byte[40]) }.DecryptedDatabasePassword);

        Environment.SetEnvironmentVariable("QUALEDOR_ENCRYPTION_KEY", "ключ на друга инсталация");
        // Another secret hashes to another key, so the stored password no longer authenticates and
        // reads as null.
        Assert.Null(inf.DecryptedDatabasePassword);
    }

    [Fact]
    public void InventorySumsSplitTheVAT()
    {
        // 12 with 20% VAT is 10 without VAT; 3 counted gives PurchasePriceSum 3 × 10 = 30 and
        // VATSum 3 × 2 = 6.
        var inventory = new Inventory { PurchasePriceVAT = 12m, VATRate = 20m, CountedQuantity = 3 };

        Assert.Equal(30m, inventory.PurchasePriceSum);
        Assert.Equal(6m, inventory.VATSum);
    }
}
