/*
 * Keyless row of web.vw_Geraete_Boersen, pairing a device, via GeraetId, with one Boerse and its
 * key, category, sort order, and active and deleted flags.
 */
namespace LiftFinder.Data.Views;
public class WebGeraetBoerse
{
    public int GeraetId { get; set; }
    public int Id { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public string Kategorie { get; set; }
    public int SortOrder { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }

}
