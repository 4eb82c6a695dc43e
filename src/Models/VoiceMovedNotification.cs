/*
 * Names a user and the channel ids the user moved from and to, all as strings.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record VoiceMovedNotification(string UserSub, string FromChannelId, string ToChannelId);
