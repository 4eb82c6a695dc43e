/*
 * Member-less sealed Permission record; only its type sets it apart.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record KickParticipantsPermission : Permission;
