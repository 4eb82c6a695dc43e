/*
 * Wraps the ChannelId that is sent when a channel is deleted.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record ChannelDeletedNotification(ChannelId ChannelId);
