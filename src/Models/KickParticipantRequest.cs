/*
 * Immutable request pairing a user sub with a plain-string channel id.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record KickParticipantRequest(string UserSub, string ChannelId);
