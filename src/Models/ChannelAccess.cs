/*
 * Abstract base for channel access, which System.Text.Json writes with a "$type" discriminator of
 * "server" or "private".
 */
using System.Text.Json.Serialization;

namespace Evlatia.Charon.Client.Models;

[JsonPolymorphic]
[JsonDerivedType(typeof(ServerChannelAccess), "server")]
[JsonDerivedType(typeof(PrivateChannelAccess), "private")]
public abstract record ChannelAccess;
