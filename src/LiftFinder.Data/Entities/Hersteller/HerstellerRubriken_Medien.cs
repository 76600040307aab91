/*
 * Holds one media URL with an optional Name for a HerstellerRubriken row. It matches
 * HerstellerGeraete_Medien but adds Name, and here too MedienIndex and PdfTypId are nullable.
 */
using System;

namespace LiftFinder.Data.Entities.Hersteller;

public class HerstellerRubriken_Medien
{
    public int MedienId { get; set; }

    public int HerstellerRubrikId { get; set; }

    public int MedienTypId { get; set; }

    public int? MedienIndex { get; set; }

    public int? PdfTypId { get; set; }

    public string? Url { get; set; }

    public string? Name { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual HerstellerRubriken HerstellerRubrik { get; set; } = null!;
}
