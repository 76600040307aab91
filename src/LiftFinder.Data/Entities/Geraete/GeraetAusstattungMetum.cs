using System;

namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// zu GeraeteAusstattung metatable Metadaten Tabelle für Geraete Ausstattung-Tab
/// aus dem Replikationsschema replication   
/// migriert aus tabelle ausstattung 
/// </summary>
public class GeraetAusstattungMetum
{
    /// <summary>
    /// Carries no Id of its own. GeraetId ties it to exactly one Geraet.
    /// </summary>
    public int GeraetId { get; set; }

    public string? AnbaugeraeteBeschreibung { get; set; }

    public string? SonderausstattungBeschreibung { get; set; }

    public bool? Spezialgeraet { get; set; }

    public bool? Explosionsgeschuetzt { get; set; }

    public string? ExplosionsgeschuetztZonen { get; set; }

    /// <summary>
    /// Both timestamps are required and named UpdatedAtUtc, not LastUpdatedAtUtc as elsewhere.
    /// </summary>
    public DateTime CreatedAtUtc { get; set; }

    public DateTime UpdatedAtUtc { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
