/*
 * Has the same fields as Fabrikat, except that the timestamp is named Created, not CreatedAtUtc.
 */
using System;

namespace LiftFinder.Data.Entities;

public class VwFabrikat
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public DateTime? Created { get; set; }
}
