/*
 * Pairs an int Id with an optional Name and a nullable CreatedAtUtc timestamp.
 */
using System;

namespace LiftFinder.Data.Entities;

public class Fabrikat
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public DateTime? CreatedAtUtc { get; set; }
}
