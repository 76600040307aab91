/*
 * Builds one customer graph in memory, saves it with a single SaveChanges, then reads it back
 * through a second context and prints it. That reader borrows the writer's connection, so it must
 * be opened from that context and only after the save.
 */
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

// SQL Server is not at hand here: the stand-in opens the DataContext on an in-memory SQLite database.
using var context = SqlServerStandIn.Open();

// Reached only through the Boerse navigation below, so the same save inserts it as a new row.
var mascus = new LkpBoersen { Key = "mascus", Name = "Mascus", IsActive = true };
var kunde = new Kunde
{
    Kundennummer = "K-1001",
    Firma = "Stapler Müller GmbH",
    Adresse = new KundeAdresse { Strasse = "Hafenstraße 5", Plz = "20457", Ort = "Hamburg", Land = "DE" },
};
kunde.Kontakte.Add(new KundeKontakt
{
    KontaktTyp = new LkpKundeKontaktTyp { Key = "miete", LabelDe = "Miete", IsActive = true },
    Ansprechpartner = "Anna Müller",
    Telefon = "040 123456",
});
kunde.Integrationen.Add(new KundeIntegration { Boerse = mascus, Aktiv = true, Kdnr = "M-77", Menge = 50 });

var vorne = new LkpBereifungTyp { Name = "Superelastik" };
var hinten = new LkpBereifungTyp { Name = "Luft" };
kunde.Geraete.Add(new Geraet
{
    Typ = "H 25 D",
    Baujahr = 2019,
    Bauart = new LkpBauart { Name = "Dieselstapler", Hauptgruppe = new LkpHauptgruppe { Name = "Gabelstapler" } },
    BereifungVorneTyp = vorne,
    BereifungVorneAnzahl = 2,
    BereifungHintenTyp = hinten,
    BereifungHintenAnzahl = 2,
});

// Adding the root marks every new object reachable from it as added, so this one call stores
// everything above.
context.Kunden.Add(kunde);
context.SaveChanges();

// A fresh context tracks nothing, so the query really reads the database; it shares the connection
// because an in-memory SQLite database lives only as long as its connection.
using var reader = SqlServerStandIn.Open(context);
// Each printed navigation needs its Include; Geraete appears three times because each ThenInclude
// chain follows one path. Single throws unless exactly one customer exists.
var gespeichert = reader.Kunden
    .Include(k => k.Adresse)
    .Include(k => k.Kontakte).ThenInclude(k => k.KontaktTyp)
    .Include(k => k.Integrationen).ThenInclude(i => i.Boerse)
    .Include(k => k.Geraete).ThenInclude(g => g.Bauart).ThenInclude(b => b.Hauptgruppe)
    .Include(k => k.Geraete).ThenInclude(g => g.BereifungVorneTyp)
    .Include(k => k.Geraete).ThenInclude(g => g.BereifungHintenTyp)
    .Single();

Console.WriteLine($"Kunde {gespeichert.Kundennummer}: {gespeichert.Firma}, {gespeichert.Adresse!.Strasse}, {gespeichert.Adresse.Plz} {gespeichert.Adresse.Ort}");
foreach (var kontakt in gespeichert.Kontakte)
    Console.WriteLine($"  Kontakt ({kontakt.KontaktTyp.LabelDe}): {kontakt.Ansprechpartner}, {kontakt.Telefon}");
foreach (var integration in gespeichert.Integrationen)
    Console.WriteLine($"  Börse {integration.Boerse.Name}: Kdnr {integration.Kdnr}, Menge {integration.Menge}, aktiv {integration.Aktiv}");
foreach (var geraet in gespeichert.Geraete)
    Console.WriteLine($"Gerät {geraet.Id}: {geraet.Bauart.Hauptgruppe.Name} / {geraet.Bauart.Name} {geraet.Typ} ({geraet.Baujahr}), " +
        $"Bereifung vorne {geraet.BereifungVorneAnzahl}x {geraet.BereifungVorneTyp!.Name}, hinten {geraet.BereifungHintenAnzahl}x {geraet.BereifungHintenTyp!.Name}");
