/*
 * Holds a single Issuer string in an immutable record compared by value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record AuthDiscoveryResponse(string Issuer);
