/*
 * Immutable request naming a channel, a message marker, and a page size.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record GetMessagesRequest(ChannelId ChannelId, MessageId Before, int PageSize);
