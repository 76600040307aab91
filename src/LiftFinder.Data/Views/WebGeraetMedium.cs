/*
 * Keyless row of web.vw_Geraete_Medien: one media URL per device, with its media type and PDF type
 * each given as Id, Key and Name, plus a MedienIndex. The ints are non-nullable, so the view must
 * supply them.
 */
namespace LiftFinder.Data.Views;
public class WebGeraetMedium
{
    public int GeraetId { get; set; }
    public int MedienTypId { get; set; }
    public string MedienTypKey { get; set; }
    public string MedienTypName { get; set; }

    public int PdfTypId { get; set; }
    public string PdfTypKey { get; set; }
    public string PdfTypName { get; set; }

    public int MedienIndex { get; set; }
    public string Url { get; set; }
}
