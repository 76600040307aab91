/*
 * Mutable model that ties a Kunde both by number (KundeId) and by reference (Kunde), with an
 * optional Menge.
 */
namespace LiftFinder.Data.ViewModels
{
    public sealed class KundeIntegration
    {
        public int KundeIntegrationId { get; set; }
        public int KundeId { get; set; }
        public string BoerseCode { get; set; }
        public bool Aktiv { get; set; }
        public int? Menge { get; set; }
        /// <summary>
        /// KundeId and this reference are set independently, and nothing here keeps them in
        /// agreement.
        /// </summary>
        public Kunde Kunde { get; set; }
    }
}
