/*
 * Records for a voice channel's members, with each member's session, join time and mute or deafen
 * flags, plus a join result's token and URL.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record VoiceChannelState(
    string ChannelId,
    IReadOnlyList<VoiceChannelMember> Members);

public sealed record VoiceChannelMember(
    string UserSub,
    string SessionId,
    DateTime JoinedAtUtc,
    bool IsMuted,
    bool IsDeafened);

public sealed record VoiceJoinResult(string Token, string Url);
