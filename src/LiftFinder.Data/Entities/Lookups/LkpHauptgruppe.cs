/*
 * Top-level group lookup whose Bauarten collection holds the LkpBauart rows under it, as
 * Dieselstapler sits under Gabelstapler in the example; carries active and deletion flags.
 */
using System;
using System.Collections.Generic;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpHauptgruppe
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<LkpBauart> Bauarten { get; set; } = new List<LkpBauart>();
}
