/*
 * Wraps a Guid as a role id that is compared by value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record RoleId(Guid Id);
