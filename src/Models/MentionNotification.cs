/*
 * Immutable mention record: message, channel, both users, preview text, UTC time.
 */
namespace Evlatia.Charon.Client.Models;

using System;

public sealed record MentionNotification(MessageId MessageId, ChannelId ChannelId, UserSub MentionedUserSub, UserSub AuthorSub, string ContentPreview, DateTime SentAtUtc);
