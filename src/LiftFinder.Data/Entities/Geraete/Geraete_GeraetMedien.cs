/*
 * Holds one media URL for a Geraet with MedienTypId, MedienIndex and a required PdfTypId; it has
 * no id column of its own.
 */
using System;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_GeraetMedien
{
    public int GeraetId { get; set; }

    public int MedienTypId { get; set; }

    public int MedienIndex { get; set; }

    public int PdfTypId { get; set; }

    public string? Url { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
