/*
 * Gives a channel's unread count and the id of its last read message.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record UnreadChannelSummary(ChannelId ChannelId, int UnreadCount, MessageId LastReadMessageId);
