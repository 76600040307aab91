/*
 * Holds the general data of the customer edit form: company identity, address, geo position, VAT
 * percentage, web addresses and contact data. Contacts appear twice for the Gebraucht and Miete
 * suffixes: as KundeKontakt objects and as loose Ansprechpartner, Mobil, Telefon and Email
 * strings. Nothing here keeps the two in step.
 */
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.ViewModels2
{
    public class KundeEditGeneral
    {
        public string Status { get; set; }
        public string Benutzername { get; set; }
        public string Imageordner { get; set; }
        public string Firma { get; set; }
        /// <summary>
        /// Unlike the sub-models in KundeEditFull, these objects are not initialized, so they stay
        /// null until something assigns them.
        /// </summary>
        public KundeKontakt KontaktMiete { get; set; }
        public KundeKontakt KontaktGebraucht { get; set; }
        public string AnsprechpartnerGebraucht { get; set; }
        public string MobilGebraucht { get; set; }
        public string TelefonGebraucht { get; set; }
        public string EmailGebraucht { get; set; }
        public bool AnsprechpartnerGlobal { get; set; }
        public string AnsprechpartnerMiete { get; set; }
        public string MobilMiete { get; set; }
        public string TelefonMiete { get; set; }
        public string EmailMiete { get; set; }
        public string EmailCc { get; set; }
        public string MobilFirmen { get; set; }
        public string Strasse { get; set; }
        public string Strasse2 { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        /// <summary>
        /// These are nullable decimals, so a customer without coordinates or a VAT rate keeps null
        /// rather than 0.
        /// </summary>
        public decimal? GeoLat { get; set; }
        public decimal? GeoLong { get; set; }
        public decimal? MwstProzent { get; set; }
        public string Web { get; set; }
        public string WebSub { get; set; }
        public string WebGeraete { get; set; }

    }
}
