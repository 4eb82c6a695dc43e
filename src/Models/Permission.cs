/*
 * Defines the abstract base for permission kinds and ties each listed derived record to a
 * discriminator string, so System.Text.Json writes and reads the concrete type through a
 * Permission reference. A subtype not listed here is not recognized when serialized as Permission.
 */
using System.Text.Json.Serialization;

namespace Evlatia.Charon.Client.Models;


[JsonPolymorphic]
[JsonDerivedType(typeof(ManageChannelPermission), "manageChannel")]
[JsonDerivedType(typeof(ManageMessagesPermission), "manageMessages")]
[JsonDerivedType(typeof(ManagePermissionsPermission), "managePermissions")]
[JsonDerivedType(typeof(ManageRolePermission), "manageRole")]
[JsonDerivedType(typeof(ManageUserPermission), "manageUser")]
[JsonDerivedType(typeof(KickParticipantsPermission), "kickParticipants")]
[JsonDerivedType(typeof(MoveParticipantsPermission), "moveParticipants")]
public abstract record Permission()
{
}
