/*
 * Role subtype that adds a set of permissions to the base id, name, color and sort.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record CustomRole(RoleId Id, RoleName Name, string Color, int? Sort, HashSet<Permission> Permissions) : Role(Id, Name, Color, Sort);
