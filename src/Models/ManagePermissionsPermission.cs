/*
 * Member-less sealed Permission record; callers can match on this type.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ManagePermissionsPermission : Permission;
