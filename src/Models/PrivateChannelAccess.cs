/*
 * ChannelAccess variant carrying a read-only list of member UserSub values for the channel.
 */
namespace Evlatia.Charon.Client.Models;

using System.Collections.Generic;
using Evlatia.Charon.Client;
using Evlatia.Charon.Client.Models;


public sealed record PrivateChannelAccess(
    IReadOnlyList<UserSub> Members
) : ChannelAccess;
