/*
 * Row type that pairs a GeraetId with its Anbaugeraete as one string.
 */
namespace LiftFinder.Data.Entities;

public class vw_Geraet_Anbaugeraete
{
    public int GeraetId { get; set; }
    public string AnbaugeraeteDe { get; set; }
}
