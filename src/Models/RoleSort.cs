/*
 * Pairs a role id, held as a string, with a nullable sort value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record RoleSort(string RoleId, int? Sort);
