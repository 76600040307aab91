/*
 * Holds the text settings of the customer edit form: a Haendlerzugang switch plus free texts for
 * device descriptions, the list-print footer, news meta and landing pages. All strings start as
 * null.
 */
namespace LiftFinder.Data.ViewModels2;
public class KundeEditTexte
{
    public bool Haendlerzugang { get; set; }
    public string BasisGeraetDescEndkunde { get; set; }
    public string BasisGeraetDescHaendler { get; set; }
    public string ListendruckFuss { get; set; }
    public string NewsMetaFirma { get; set; }
    public string NewsMetaStaedte { get; set; }
    public string NewsMetaRegionen { get; set; }
    public string LandingpageStaedte { get; set; }
    public string LandingpageRegionen { get; set; }
}
