/*
 * Immutable request with a plain-string channel id and mute and deafen flags.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record JoinVoiceChannelRequest(string ChannelId, bool IsMuted, bool IsDeafened);
