
/*
 * Holds free-text settings for one customer's Clf section of the edit form. These are page texts,
 * paired meta title and description strings for the plain, Gebraucht and Miete variants, and one
 * text per service entry. All members are string auto-properties with no defaults, so each starts
 * as null.
 */
namespace LiftFinder.Data.ViewModels2;
public class KundeEditClfSettings
{
    public string UeberUns { get; set; }
    public string Datenschutz { get; set; }
    public string MetaTitel { get; set; }
    public string MetaDesc { get; set; }
    public string MetaTitelGebraucht { get; set; }
    public string MetaDescGebraucht { get; set; }
    public string MetaTitelMiete { get; set; }
    public string MetaDescMiete { get; set; }
    public string Oeffnungszeiten { get; set; }
    /// <summary>
    /// Each entry from here through Transport is a separate string, with no validation or length
    /// limit applied here.
    /// </summary>
    public string VerkaufNeustapler          { get; set; }
    public string VerkaufGebrauchtstapler    { get; set; }
    public string Miete                      { get; set; }
    public string Anbaugeraete               { get; set; }
    public string StaperPlusMitglied         { get; set; }
    public string Service_Werkstatt          { get; set; }
    public string Service_VorOrt             { get; set; }
    public string Ersatzteile                { get; set; }
    public string UVV                        { get; set; }
    public string Fahrerschulung             { get; set; }
    public string Batterieservice            { get; set; }
    public string Reifenservice              { get; set; }
    public string Transport { get; set; }
}
