/*
 * Abstract role with id, name, color and sort, written to JSON with a "$type" discriminator of
 * owner or custom.
 */
using System.Text.Json.Serialization;

namespace Evlatia.Charon.Client.Models;

[JsonPolymorphic]
[JsonDerivedType(typeof(OwnerRole), "owner")]
[JsonDerivedType(typeof(CustomRole), "custom")]
public abstract record Role(RoleId Id, RoleName Name, string Color, int? Sort);
