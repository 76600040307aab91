/*
 * Links one Geraet to one Sonderausstattung id, with a navigation back to that Geraet.
 */
namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_Sonderausstattung
{
    public int GeraetId { get; set; }
    public int SonderausstattungId { get; set; }

    public virtual Geraet Geraet { get; set; }
}
