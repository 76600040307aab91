using System;

namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// fake keine ef entity. ist nur für attr dumping   
/// </summary>
public class GeraeteExport
{
    public int Id { get; set; }

    /// <summary>
    /// Export dates are kept per marketplace, and device data and images separately.
    /// </summary>
    public int MarketplaceId { get; set; }

    public DateTime? ExportGeraeteDatum { get; set; }

    public DateTime? ExportBilderDatum { get; set; }

    /// <summary>
    /// Per-marketplace price, independent of the prices on Geraet.
    /// </summary>
    public decimal? Price { get; set; }
}
