/*
 * Holds the reference-listing data of a customer: a search-visibility flag, feature booleans that
 * default to false, two picture captions and free texts. CustomerSince is a string, so no date
 * format is enforced here.
 */
namespace LiftFinder.Data.ViewModels2;
public class KundeEditReferenz
{
    public bool ShowInSearch { get; set; }
    public string CustomerSince { get; set; }
    public bool SEA { get; set; }
    public bool SEO { get; set; }
    public bool VideoIntegration { get; set; }
    public bool MonthlyNews { get; set; }
    public bool GoogleAnalytics { get; set; }
    public bool CMS { get; set; }
    public bool Interfaces { get; set; }
    public string Picture1_Description { get; set; }
    public string Picture2_Description { get; set; }
    public string Produktbausteine { get; set; }
    public string Besonderheiten { get; set; }
}
