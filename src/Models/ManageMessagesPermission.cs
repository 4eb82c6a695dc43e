/*
 * Member-less sealed Permission record whose type is its only distinguishing trait.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ManageMessagesPermission : Permission;
