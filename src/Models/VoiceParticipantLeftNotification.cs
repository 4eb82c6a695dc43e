/*
 * Describes a voice leave: channel, user, session and reason, with the ids as strings.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record VoiceParticipantLeftNotification(string ChannelId, string UserSub, string SessionId, VoiceLeaveReason Reason);
