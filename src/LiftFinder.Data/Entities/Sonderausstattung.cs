/*
 * Describes one entry by Key, with two labels, an optional LegacyBitIndex, a SortOrder and an
 * IsActive switch that defaults to false.
 */
namespace LiftFinder.Data.Entities;

public class Sonderausstattung
{
    public int SonderausstattungId { get; set; }

    public string? Key { get; set; }

    public string? LabelDe { get; set; }

    public string? LabelEn { get; set; }

    public int? LegacyBitIndex { get; set; }

    public int SortOrder { get; set; }

    public bool IsActive { get; set; }
}
