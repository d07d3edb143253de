/*
 * The ASP.NET Core Identity user is extended with name parts, a UIN, a position, a visibility
 * flag, an optional special user type and the shared sync bookkeeping fields.
 */
using System.ComponentModel;
using Qualedor.Database.Enums;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class ApplicationUser : IdentityUser, ISynchronizable, ISkippable
{
    public string? FirstName { get; set; }

    public string? MiddleName { get; set; }

    public string? LastName { get; set; }

    public string? UIN { get; set; }

    [DisplayName("Длъжност")]
    public string? Position { get; set; }

    [DisplayName("Видим")]
    public bool IsVisible { get; set; } = true;

    public SpecialUserType? SpecialUserType { get; set; }

    /// <summary>
    /// Joins the three parts with single spaces. A null part becomes empty text, so a missing
    /// middle name gives "A  C" with two spaces. The result is never null.
    /// </summary>
    public string? GetFullName() => $"{FirstName} {MiddleName} {LastName}";

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Fixed text stored with the row, defaulting to the class name.
    /// </summary>
    public string Discriminator { get; set; } = "ApplicationUser";

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }
}
