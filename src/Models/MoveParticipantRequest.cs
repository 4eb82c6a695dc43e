/*
 * Record naming one user and the source and target channel, all as plain strings.
 */
namespace Evlatia.Charon.Client.Models;

using Evlatia.Charon.Client;
using Evlatia.Charon.Client.Models;


public sealed record MoveParticipantRequest(
    string UserSub,
    string FromChannelId,
    string ToChannelId
);
