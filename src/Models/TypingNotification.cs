/*
 * Pairs a ChannelId with the UserSub of the user who is typing there.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record TypingNotification(ChannelId ChannelId, UserSub UserSub);
