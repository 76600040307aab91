/*
 * Holds one image of a KundeMitarbeiter; Url is declared non-null, while FileName and BildIndex
 * may be null.
 */
using System;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeMitarbeiterBilder
{
    public int BildId { get; set; }

    public int KundeMitarbeiterId { get; set; }

    public string Url { get; set; } = null!;

    public string? FileName { get; set; }

    /// <summary>
    /// Nothing here limits how many images of one employee have IsHauptBild set.
    /// </summary>
    public bool IsHauptBild { get; set; }

    public int? BildIndex { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual KundeMitarbeiter KundeMitarbeiter { get; set; } = null!;
}
