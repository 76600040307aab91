/*
 * Records one event linking AdminUserId to TargetUserId, along with a remote IP; OccurredAtUtc is
 * required, while EndedAtUtc stays null until it is set.
 */
using System;

namespace LiftFinder.Data.Entities;

public class ImpersonationAuditLog
{
    public int Id { get; set; }

    public string? AdminUserId { get; set; }

    public string? TargetUserId { get; set; }

    public DateTime OccurredAtUtc { get; set; }

    public string? RemoteIpAddress { get; set; }

    public DateTime? EndedAtUtc { get; set; }
}
