/*
 * ChannelAccess subtype with no fields, tagged "server" in JSON by the base attributes.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ServerChannelAccess : ChannelAccess;
