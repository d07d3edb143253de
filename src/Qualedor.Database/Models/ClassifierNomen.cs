/*
 * Defines a named classifier entry of a given ClassifierType, placed by up to five numeric levels,
 * along with the sync and audit fields that the other models also have.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;
public class ClassifierNomen : ISynchronizable
{
    [Key]
    public Guid Id { get; set; }
    public ClassifierType ClassifierType { get; set; }
    public int FirstLevel { get; set; }
    /// <summary>
    /// Only FirstLevel is non-nullable, so an entry may stop at any depth from one to five levels.
    /// </summary>
    public int? SecondLevel { get; set; } 
    public int? ThirdLevel { get; set; }
    public int? FourthLevel { get; set; }
    public int? FifthLevel { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public string Keywords { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public string? UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    public DateTime CreatedOn { get; set; } = DateTime.Now;
}
