/*
 * Keyless row of web.vw_Geraete_Sonderausstattung, linking one device to one named
 * special-equipment entry.
 */
namespace LiftFinder.Data.Views
{
   public class WebGeraetSonderausstattung
    {
        public int GeraetId { get; set; }
        public int SonderausstattungId { get; set; }
        public string Name { get; set; }
    }
}
