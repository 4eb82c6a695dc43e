/*
 * Records describing a user: wrapped subject and name strings, creation time, avatar blob id and a
 * set of roles.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record User(
    UserSub Sub,
    UserName Name,
    DateTime CreatedAt,
    string AvatarBlobId,
    HashSet<Role> Roles);

public sealed record UserName(string Name);

public sealed record UserSub(string Sub);
