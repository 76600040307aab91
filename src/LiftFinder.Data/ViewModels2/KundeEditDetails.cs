/*
 * Carries the details of the customer edit form. AnzahlGeraete and Intranet are value types, so an
 * unset form yields 0 and false rather than null.
 */
namespace LiftFinder.Data.ViewModels2
{
    public class KundeEditDetails
    {
        public string Kundennummer { get; set; }
        public int AnzahlGeraete { get; set; }
        public string HerstellerFuer { get; set; }
        public bool Intranet { get; set; }
        public string Geschaeftsfuehrer { get; set; }
        public string UstIdNr { get; set; }
        public string Handelsregister { get; set; }
    }
}
