/*
 * Pairs a channel id, held as a string, with a nullable sort value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ChannelSort(string ChannelId, int? Sort);
