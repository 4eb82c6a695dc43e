/*
 * Member-less sealed Permission record identified purely by its type.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ManageRolePermission : Permission;
