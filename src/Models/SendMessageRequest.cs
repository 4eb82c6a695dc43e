/*
 * Names the target channel, the content and an optional message that it replies to.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record SendMessageRequest(ChannelId ChannelId, MessageContent Content, MessageId? ReplyToId);
