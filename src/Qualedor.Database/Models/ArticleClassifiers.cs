/*
 * A classifier row links an article key to a classifier nomenclature entry of a given
 * ClassifierType. The row holds up to five level codes, each with a name and a description.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Enums;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class ArticleClassifiers : ISynchronizable
{
    /// <summary>
    /// There is no initializer, so Id stays Guid.Empty until the caller assigns it.
    /// </summary>
    [Key] public Guid Id { get; set; }

    public Guid ClassifierNomenId { get; set; }

    public Guid ArticleKey { get; set; }

    public ClassifierType ClassifierType { get; set; }

    /// <summary>
    /// Only the first level is a non-nullable int. Levels two to five may be null when the
    /// classification stops earlier.
    /// </summary>
    public int FirstLevel { get; set; }

    public int? SecondLevel { get; set; }

    public int? ThirdLevel { get; set; }

    public int? FourthLevel { get; set; }

    public int? FifthLevel { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public string? FirstLevelName { get; set; }

    public string? FirstLevelDescription { get; set; }

    public string? SecondLevelName { get; set; }

    public string? SecondLevelDescription { get; set; }

    public string? ThirdLevelName { get; set; }

    public string? ThirdLevelDescription { get; set; }

    public string? FourthLevelName { get; set; }

    public string? FourthLevelDescription { get; set; }

    public string? FifthLevelName { get; set; }

    public string? FifthLevelDescription { get; set; }

    /// <summary>
    /// Each new instance gets its own GUID string for sync matching.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
}
