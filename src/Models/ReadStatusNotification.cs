/*
 * Reports that one user read a message in a channel, with a read timestamp named as UTC.
 */
namespace Evlatia.Charon.Client.Models;

using System;
using Evlatia.Charon.Client.Models;


public sealed record ReadStatusNotification(
    MessageId MessageId,
    ChannelId ChannelId,
    UserSub UserSub,
    DateTime ReadAtUtc
);
