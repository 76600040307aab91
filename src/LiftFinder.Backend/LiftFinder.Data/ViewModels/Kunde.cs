/*
 * Holds a mutable record with an integer id and three nullable strings; nothing here validates or
 * fills them.
 */
namespace LiftFinder.Data.ViewModels
{
    public sealed class Kunde
    {
        public int KundenId { get; set; }
        public string? Kundennummer { get; set; }
        public string? Firma { get; set; }
        public string? Status { get; set; }
    }
}
