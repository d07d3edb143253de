/*
 * Defines a per-pharmacy record tied to a contractor through ContragKey, with its own Guid Id as
 * the primary key. It carries credential and order-visibility fields. GetChanges reports only
 * changes to IsDisabledInOrders.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Newtonsoft.Json;

namespace Qualedor.Database.Models;

public class ContragLocal: ILocal, ISynchronizable, IFullSync, ILoggable
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid ContragKey { get; set; }
    public string CredentialId { get; set; }
    public string CredentialUserAndPass { get; set; }
    public string PharmacyId { get; set; }
    public string UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public bool? IsDisabledInOrders { get; set; }
    public DateTime? UpdatedOn { get; set; }

    public string GetChanges(ILoggable originalEntity)
    {
        // Throws InvalidCastException if the argument is not a ContragLocal.
        ContragLocal originalContragLocal = (ContragLocal) originalEntity;

        var changMessage = new System.Text.StringBuilder("Смяна на ");

        int defaultLenght = changMessage.Length;

        // Both labels treat only true as hidden, so null and false show the same label. A change
        // from null to false is still reported, with that same label on both sides.
        if (this.IsDisabledInOrders != originalContragLocal.IsDisabledInOrders)
        {
            changMessage.Append($"видимостта в поръчките от {(originalContragLocal.IsDisabledInOrders == true ? "невидим" : "видим")} на {(this.IsDisabledInOrders == true ? "невидим" : "видим")} ");
        }

        // Appends ContragKey only when a change was recorded. Otherwise the builder is cleared and
        // an empty string is returned.
        if (changMessage.Length > defaultLenght)
        {
            changMessage.Append($"ContragKey: {this.ContragKey}");
        }
        else
        {
            changMessage.Clear();
        }

        return changMessage.ToString();
    }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    
    public DateTime CreatedOn { get; set; } = DateTime.Now;
}
