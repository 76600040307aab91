/*
 * Holds, per GeraetId and BoerseId, optional ExportGeraeteDatum, ExportBilderDatum and ImportDatum
 * times, with no reference property to either side.
 */
using System;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_BoersenExportStatus
{
    public int GeraetId { get; set; }

    public int BoerseId { get; set; }

    public DateTime? ExportGeraeteDatum { get; set; }

    public DateTime? ExportBilderDatum { get; set; }

    public DateTime? ImportDatum { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }
}
