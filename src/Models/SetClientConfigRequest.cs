/*
 * Carries a client configuration as a single string in its Json property.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record SetClientConfigRequest(string Json);
