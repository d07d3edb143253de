/*
 * Holds the group, category, brand, article-type and Atcs names for one article key as a
 * synchronizable row. The six-argument constructor fills those values, while Id, SyncId and
 * CreatedOn come from their initializers.
 */
using Qualedor.Database.Models.Interfaces;
using System;

namespace Qualedor.Database.Models;
public class ClassifierNames : ISynchronizable
{

    public Guid ArticleKey { get; set; }
    public string Groups { get; set; }
    public string Categories { get; set; }
    public string Brands { get; set; }
    public string ArticleTypes { get; set; }
    public string Atcs { get; set; }
    public bool IsDeleted { get; set; }
    public Guid Id { get; set; } = Guid.NewGuid();
    public string? UpdatedFrom { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public ClassifierNames()
    {
    }

    public ClassifierNames(Guid articleKey, string groups, string categories, string brands, string articleTypes, string atcs)
    {
        ArticleKey = articleKey;
        Groups = groups;
        Categories = categories;
        Brands = brands;
        ArticleTypes = articleTypes;
        Atcs = atcs;
    }
    /// <summary>
    /// This initializer is declared after the constructors but still runs before either constructor
    /// body, so objects made with the six-argument constructor also get a fresh SyncId.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
}
