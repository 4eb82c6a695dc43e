namespace Evlatia.Charon.Client.Models;

/// <summary>
/// Identifies a specific message.
/// </summary>
public sealed record MessageId(Guid Id);

/// <summary>
/// Represents an emoji reaction on a message.
/// </summary>
public sealed record MessageReaction(MessageId MessageId, UserSub UserSub, string Emoji);

/// <summary>
/// Represents the read status of a message by a specific user.
/// </summary>
public sealed record MessageReadStatus(
    MessageId MessageId,
    UserSub UserSub,
    DateTime ReadAt);

/// <summary>
/// A message sent to a channel.
/// </summary>
public sealed record Message(
    MessageId Id,
    ChannelId ChannelId,
    UserSub Author,
    MessageContent Content,
    DateTime SendAtUtc,
    DateTime? EditedAtUtc,
    MessageId? ReplyToId,
    IReadOnlyList<UserSub> Mentions,
    IReadOnlyList<MessageReaction> Reactions,
    IReadOnlyList<MessageReadStatus> ReadStatuses);

/// <summary>
/// Notification sent when a message is sent.
/// </summary>
public sealed record MessageNotification(
    MessageId MessageId,
    ChannelId ChannelId,
    UserSub AuthorSub,
    string ContentPreview,
    DateTime SentAtUtc);

/// <summary>
/// Notification sent when a message is deleted.
/// </summary>
public sealed record MessageDeletedNotification(MessageId MessageId, ChannelId ChannelId);
