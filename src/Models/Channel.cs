/*
 * Bundles a channel's id, name, set of types, access, creation time, optional sort and optional
 * last-message time.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record Channel(ChannelId Id, ChannelName Name, HashSet<ChannelType> Types, ChannelAccess Access, DateTime CreatedAtUtc, int? Sort, DateTime? LastMessageAt);
