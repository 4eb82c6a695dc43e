/*
 * Member-less sealed Permission record; only its type carries meaning.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ManageUserPermission : Permission;
