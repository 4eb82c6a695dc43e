/*
 * Describes a voice join: channel, user, session, reason, and the mute and deafen flags.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record VoiceParticipantJoinedNotification(string ChannelId, string UserSub, string SessionId, VoiceJoinReason Reason, bool IsMuted, bool IsDeafened);
