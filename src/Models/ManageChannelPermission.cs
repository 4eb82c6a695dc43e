/*
 * Member-less sealed Permission record, told apart from the others by type alone.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ManageChannelPermission : Permission;
