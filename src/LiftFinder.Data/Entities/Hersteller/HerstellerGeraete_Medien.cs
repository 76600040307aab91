/*
 * Holds one media URL for a HerstellerGeraete row under its own MedienId. MedienIndex and PdfTypId
 * are nullable here, so an entry can be stored without an index or PDF type.
 */
using System;

namespace LiftFinder.Data.Entities.Hersteller;

public class HerstellerGeraete_Medien
{
    public int MedienId { get; set; }

    public int HerstellerGeraetId { get; set; }

    public int MedienTypId { get; set; }

    public int? MedienIndex { get; set; }

    public int? PdfTypId { get; set; }

    public string? Url { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual HerstellerGeraete HerstellerGeraet { get; set; } = null!;
}
