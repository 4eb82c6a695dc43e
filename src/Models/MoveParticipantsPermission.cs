/*
 * Permission subtype with no data, serialized under the "moveParticipants" type discriminator.
 */
namespace Evlatia.Charon.Client.Models;

using Evlatia.Charon.Client;
using Evlatia.Charon.Client.Models;


public sealed record MoveParticipantsPermission : Permission;
