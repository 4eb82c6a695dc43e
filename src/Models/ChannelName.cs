/*
 * Wraps a channel's name string in a record compared by value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ChannelName(string Name);
