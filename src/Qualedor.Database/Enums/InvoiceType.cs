/*
 * Invoice payment kind: Cash is 0, BankTransfer is 1 and All is 2.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum InvoiceType
    {
        [Description("В брой")]
        Cash = 0,
        [Description("По банка")]
        BankTransfer = 1,
        [Description("Всички")]
        All = 2
    }
}
