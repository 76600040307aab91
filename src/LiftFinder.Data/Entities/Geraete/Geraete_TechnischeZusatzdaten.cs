/*
 * Holds optional technical figures for one Geraet, plus timestamps and a link back to it.
 */
namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_TechnischeZusatzdaten
{
    public int GeraetId { get; set; }

    /// <summary>
    /// Nullable types keep an unset value (null) apart from false or 0.
    /// </summary>
    public bool? Allrad { get; set; }

    public string? Traegerfahrzeug { get; set; }

    public int? Zugkraft { get; set; }

    public int? BasishubMm { get; set; }

    public string? HubhoeheAnzahlContainer { get; set; }

    public int? Tragkraft1ReiheKg { get; set; }

    public int? Tragkraft2ReiheKg { get; set; }

    public int? Tragkraft3ReiheKg { get; set; }

    public int? TischlaengeMm { get; set; }

    public int? TischbreiteMm { get; set; }

    public int? PlattformhoeheMm { get; set; }

    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    /// <summary>
    /// null! only silences the compiler warning; the property stays null until set.
    /// </summary>
    public virtual Geraet Geraet { get; set; } = null!;
}
