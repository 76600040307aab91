/*
 * Keyless row of web.vw_Geraete_Anbaugeraete, linking one device to one attachment and its name.
 */
namespace LiftFinder.Data.Views
{
    public class WebGeraetAnbaugeraet
    {
        public int GeraetId { get; set; }
        public int AnbaugeraetId { get; set; }
        public string Name { get; set; }

    }
}
