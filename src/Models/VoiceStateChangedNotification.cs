/*
 * Reports a voice session's new mute and deafen flags together with its channel and user.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record VoiceStateChangedNotification(string ChannelId, string UserSub, string SessionId, bool IsMuted, bool IsDeafened);
