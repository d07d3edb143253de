/*
 * Holds only a nullable string Id, with no model configuration of its own.
 */
namespace Qualedor.Database.Models;

public class NzisGender
{
    public string? Id { get; set; }
}
