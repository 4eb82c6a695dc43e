/*
 * Wraps a role's name string in a record compared by value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record RoleName(string Name);
