/*
 * Keyless row of web.vw_Geraete_AusstattungMeta, holding per-device description texts plus
 * nullable Spezialgeraet and Explosionsgeschuetzt flags, matched to devices by GeraetId.
 */
namespace LiftFinder.Data.Views;
public class WebGeraetAusstattungMeta
{
    public int GeraetId { get; set; }
    public string AnbaugeraeteBeschreibung { get; set; }
    public string SonderausstattungBeschreibung { get; set; }
    public bool? Spezialgeraet { get; set; }
    public bool? Explosionsgeschuetzt { get; set; }
    public string ExplosionsgeschuetztZonen { get; set; }

}
