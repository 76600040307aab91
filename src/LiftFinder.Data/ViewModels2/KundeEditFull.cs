/*
 * Aggregates every section of the customer edit form under one KundenId. Each sub-model is created
 * inline, so a freshly constructed or default-bound instance starts with no null section.
 */
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.ViewModels2
{
    public class KundeEditFull
    {
        public int KundenId { get; set; }
        public KundeEditGeneral General { get; set; } = new();
        public KundeEditSchnittstellen Interfaces { get; set; } = new();
        public KundeEditDetails Details { get; set; } = new();
        public KundeEditTexte Texte { get; set; } = new();
        public KundeEditClfSettings Clf_Settings { get; set; } = new();
        public KundeEditReferenz Reference { get; set; } = new();

    }
}
