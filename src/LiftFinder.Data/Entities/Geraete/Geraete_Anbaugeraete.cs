/*
 * Joins a Geraet to an AnbaugeraetId and references only the Geraet.
 */
namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_Anbaugeraete
{
    public int GeraetId { get; set; }

    public int AnbaugeraetId { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
