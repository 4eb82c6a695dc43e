/*
 * Wraps a Guid as a channel id that is compared by value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ChannelId(Guid Id);
