/*
 * Role subtype with no members of its own; it passes all four values to the base Role.
 */
namespace Evlatia.Charon.Client.Models;


public sealed record OwnerRole(RoleId Id, RoleName Name, string? Color, int? Sort) : Role(Id, Name, Color, Sort);
