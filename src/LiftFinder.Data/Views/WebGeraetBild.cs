/*
 * Keyless row of web.vw_Geraete_Bilder, one image per row. BildIndex is nullable, so ordering by
 * it has to handle rows without an index.
 */
namespace LiftFinder.Data.Views
{
    public class WebGeraetBild
    {
        public int BildId { get; set; }
        public int GeraetId { get; set; }
        public string Url { get; set; }
        public bool IsHauptBild { get; set; }
        public int? BildIndex { get; set; }
        public bool IsLegacyUrl { get; set; }
    }
}
