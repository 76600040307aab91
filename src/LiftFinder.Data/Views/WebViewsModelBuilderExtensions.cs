/*
 * Registers every web view row type with EF Core as a keyless entity mapped to a named view in the
 * web schema, so queries read those views directly.
 */
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Views
{
    public static class WebViewsModelBuilderExtensions
    {
        /// <summary>
        /// This extension method returns the same builder it received, so it can be chained with
        /// other configuration calls.
        /// </summary>
        public static ModelBuilder ConfigureWebViews(this ModelBuilder modelBuilder)
        {
            // Views haben keinen echten Primary Key -> HasNoKey() ist korrekt
            modelBuilder.Entity<WebGeraet>(e =>
            {
                e.HasNoKey();
                // Mapping with ToView also keeps EF Core migrations from creating or altering this
                // object, so the view must already exist under this exact schema and name.
                e.ToView("vw_Geraete", "web");
            });

            modelBuilder.Entity<WebGeraetWebsiteFlags>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_WebsiteFlags", "web");
            });

            modelBuilder.Entity<WebGeraetBild>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_Bilder", "web");
            });

            modelBuilder.Entity<WebGeraetMedium>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_Medien", "web");
            });

            modelBuilder.Entity<WebGeraetAusstattungMeta>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_AusstattungMeta", "web");
            });

            modelBuilder.Entity<WebGeraetAnbaugeraet>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_Anbaugeraete", "web");
            });

            modelBuilder.Entity<WebGeraetSonderausstattung>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_Sonderausstattung", "web");
            });

            // A keyless type cannot be the principal of an EF Core relationship, so a WebGeraet is
            // linked to its Boersen, image or media rows by GeraetId within the query itself.
            modelBuilder.Entity<WebGeraetBoerse>(e =>
            {
                e.HasNoKey();
                e.ToView("vw_Geraete_Boersen", "web");
            });

            return modelBuilder;
        }
    }
}
