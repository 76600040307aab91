/*
 * Holds a Name with KundenId and Kundennummer; KundenId is a string here, unlike the int? KundenId
 * in vw_ExportDatum.
 */
namespace LiftFinder.Data.Entities;

public class RubrikByCustomerArchiv
{
    public string? KundenId { get; set; }

    public string? Kundennummer { get; set; }

    public string? Name { get; set; }
}
