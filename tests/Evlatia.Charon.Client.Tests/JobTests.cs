/*
 * Covers the client's message, reaction, read-status, typing, role, user, avatar, client-config
 * and voice calls, each test against a fresh TestServer with alice and bob connected. The static
 * import brings in TestServer's StartAsync, Next, CreateChannelAsync, PublicBaseUrl and VoiceUrl.
 * In the usual pattern one user makes a call, and the test checks both its return value and the
 * notification the other user receives, with the Next wait armed before the call. Permission and
 * lookup failures are checked through the Code of the thrown HermesException, 403 or 404.
 */
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Client;
using Xunit;
using static Evlatia.Charon.Client.Tests.TestServer;

namespace Evlatia.Charon.Client.Tests;

public class JobTests
{
    /// <summary>
    /// Drains a streamed reply into a list in arrival order; a stream error is rethrown by the
    /// enumeration and fails the test.
    /// </summary>
    private static async Task<List<T>> All<T>(IAsyncEnumerable<T> stream)
    {
        var items = new List<T>();
        await foreach (var item in stream) items.Add(item);
        return items;
    }

    [Fact]
    public async Task Messages()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var channel = await CreateChannelAsync(alice, "general", ChannelType.Text);

        // Both waits are armed before sending, because bob's notifications may arrive before
        // SendMessageAsync returns.
        var received = Next<MessageNotification>(h => bob.MessageReceived += h);
        var mentioned = Next<MentionNotification>(h => bob.MentionReceived += h);
        var first = await alice.SendMessageAsync(new SendMessageRequest(channel.Id, new MessageContent("hello @bob and @nobody"), null));
        Assert.Equal((new UserSub("alice"), channel.Id), (first.Author, first.ChannelId));
        // Only bob is a connected user, so @nobody is expected to yield no mention and Mentions
        // holds just bob.
        Assert.Equal([new UserSub("bob")], first.Mentions);
        // For this short text the preview is expected to be the whole content.
        Assert.Equal((first.Id, "hello @bob and @nobody"), ((await received).MessageId, (await received).ContentPreview));
        // The mention names the mentioned user (bob) and the author (alice) separately.
        Assert.Equal((first.Id, new UserSub("bob"), new UserSub("alice")), ((await mentioned).MessageId, (await mentioned).MentionedUserSub, (await mentioned).AuthorSub));
        // Bob's reply points at the first message through its third argument.
        var second = await bob.SendMessageAsync(new SendMessageRequest(channel.Id, new MessageContent("hi"), first.Id));
        Assert.Equal(first.Id, second.ReplyToId);

        // An empty before-id returns the channel's newest messages first: bob's reply, then
        // alice's message.
        var newestFirst = await All(alice.GetMessagesAsync(new GetMessagesRequest(channel.Id, new MessageId(Guid.Empty), 10)));
        Assert.Equal([second.Id, first.Id], newestFirst.Select(m => m.Id));
        // With second.Id as the cursor only older messages come back, which here is the first one
        // alone.
        var before = await All(alice.GetMessagesAsync(new GetMessagesRequest(channel.Id, second.Id, 10)));
        Assert.Equal([first.Id], before.Select(m => m.Id));
        // The limit caps the page: two messages exist, but only one is returned.
        Assert.Single(await All(alice.GetMessagesAsync(new GetMessagesRequest(channel.Id, new MessageId(Guid.Empty), 1))));

        var changed = Next<Message>(h => bob.MessageChanged += h);
        var edited = await alice.EditMessageAsync(new EditMessageRequest(first.Id, new MessageContent("hello again")));
        Assert.Equal("hello again", edited.Content.Text);
        // An edit is expected to stamp EditedAtUtc.
        Assert.NotNull(edited.EditedAtUtc);
        Assert.Equal("hello again", (await changed).Content.Text);

        var deleted = Next<MessageDeletedNotification>(h => bob.MessageDeleted += h);
        await alice.DeleteMessageAsync(second.Id);
        // The notification is a record, so Equal checks both its message id and its channel id.
        Assert.Equal(new MessageDeletedNotification(second.Id, channel.Id), await deleted);
        // Bob's own fetch shows the deletion took effect on the server, not only in the
        // notification.
        Assert.Equal([first.Id], (await All(bob.GetMessagesAsync(new GetMessagesRequest(channel.Id, new MessageId(Guid.Empty), 10)))).Select(m => m.Id));
    }

    [Fact]
    public async Task Reactions()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var channel = await CreateChannelAsync(alice, "general", ChannelType.Text);
        var message = await alice.SendMessageAsync(new SendMessageRequest(channel.Id, new MessageContent("react"), null));

        // Alice, the author, watches for the change while bob reacts.
        var changed = Next<Message>(h => alice.MessageChanged += h);
        var reacted = await bob.AddReactionAsync(new ReactionRequest(message.Id, "+1"));
        // The reaction list records who reacted and with which emoji text.
        Assert.Equal([new MessageReaction(message.Id, new UserSub("bob"), "+1")], reacted.Reactions);
        Assert.Equal(reacted.Reactions, (await changed).Reactions);
        // Removing the same emoji by the same user empties the list again.
        Assert.Empty((await bob.RemoveReactionAsync(new ReactionRequest(message.Id, "+1"))).Reactions);
    }

    [Fact]
    public async Task ReadStatusAndTyping()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var channel = await CreateChannelAsync(alice, "general", ChannelType.Text);
        var message = await alice.SendMessageAsync(new SendMessageRequest(channel.Id, new MessageContent("read me"), null));

        var read = Next<ReadStatusNotification>(h => alice.ReadStatusChanged += h);
        // Bob reads alice's message, and alice is expected to be told.
        await bob.MarkAsReadAsync(message.Id);
        Assert.Equal((message.Id, channel.Id, new UserSub("bob")), ((await read).MessageId, (await read).ChannelId, (await read).UserSub));
        // The read status is also stored on the message itself and is visible when fetching
        // history.
        var stored = Assert.Single(await All(alice.GetMessagesAsync(new GetMessagesRequest(channel.Id, new MessageId(Guid.Empty), 10))));
        Assert.Equal(new UserSub("bob"), Assert.Single(stored.ReadStatuses).UserSub);

        var typing = Next<TypingNotification>(h => alice.UserTyping += h);
        // A wait on bob himself checks that typing is not echoed back to the user who typed.
        var selfTyping = Next<TypingNotification>(h => bob.UserTyping += h);
        await bob.StartTypingAsync(channel.Id);
        Assert.Equal(new TypingNotification(channel.Id, new UserSub("bob")), await typing);
        // The ping's round trip gives any echo sent to bob time to arrive first, so a
        // still-pending wait means none was sent.
        await bob.PingAsync();
        Assert.False(selfTyping.IsCompleted);
    }

    [Fact]
    public async Task Roles()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        // A new server is expected to start with exactly one role, the owner role.
        var owner = Assert.IsType<OwnerRole>(Assert.Single(await All(alice.GetRolesAsync())));

        var changed = Next<IReadOnlyList<Role>>(h => bob.RolesChanged += h);
        // mods has sort 1 and two permissions.
        var mods = new CustomRole(new RoleId(Guid.NewGuid()), new RoleName("mods"), "#00ff00", 1, [new ManageMessagesPermission(), new KickParticipantsPermission()]);
        var created = Assert.IsType<CustomRole>(await alice.CreateRoleAsync(mods));
        // SetEquals ignores the order in which the permissions come back.
        Assert.True(created.Permissions.SetEquals(mods.Permissions));
        // Bob's list now holds the owner role and mods.
        Assert.Equal(2, (await changed).Count);

        // Only the name changes; the record copy keeps the id, so the existing role is updated.
        var updated = await alice.UpdateRoleAsync(created with { Name = new RoleName("moderators") });
        Assert.Equal("moderators", updated.Name.Name);
        // Giving the owner sort 9 puts it after moderators at sort 1, because roles are listed in
        // ascending sort order.
        await alice.ModifyRoleSortingAsync([new RoleSort(owner.Id.Id.ToString(), 9)]);
        Assert.Equal(["moderators", "Owner"], (await All(bob.GetRolesAsync())).Select(r => r.Name.Name));

        changed = Next<IReadOnlyList<Role>>(h => bob.RolesChanged += h);
        // Deleting mods leaves only the owner role in bob's next list.
        await alice.DeleteRoleAsync(mods.Id);
        Assert.IsType<OwnerRole>(Assert.Single(await changed));
    }

    [Fact]
    public async Task Users()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var me = await alice.GetCurrentUserAsync();
        Assert.Equal(new UserSub("alice"), me.Sub);
        // Order() makes the check independent of the order in which users are streamed.
        Assert.Equal(["alice", "bob"], (await All(alice.GetUsersAsync())).Select(u => u.Sub.Sub).Order());
        Assert.Equal(["alice", "bob"], (await alice.GetOnlineUsersAsync()).Order());

        var current = Next<User>(h => alice.CurrentUserChanged += h);
        var users = Next<IReadOnlyList<User>>(h => bob.UsersChanged += h);
        // Alice renames herself; she gets CurrentUserChanged, and bob gets the whole user list.
        var renamed = await alice.ModifyUserAsync(me with { Name = new UserName("Alice A.") });
        Assert.Equal("Alice A.", renamed.Name.Name);
        Assert.Equal("Alice A.", (await current).Name.Name);
        Assert.Contains(await users, u => u.Name.Name == "Alice A.");

        // Bob sending alice's user record is expected to be refused with 403.
        var error = await Assert.ThrowsAsync<HermesException>(() => bob.ModifyUserAsync(me));
        Assert.Equal(403, error.Code);
    }

    [Fact]
    public async Task Avatar()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var upload = await alice.PrepareAvatarUploadAsync(new PrepareUploadRequest(1024, "me.png", "image/png"));
        // The blob id is the text after the last slash of the stable URL: for a URL ending in /abc
        // it is abc.
        var blobId = upload.StableUrl[(upload.StableUrl.LastIndexOf('/') + 1)..];
        // The stable URL is expected under the public base, and the upload URL ends with the same
        // blob id.
        Assert.StartsWith(PublicBaseUrl, upload.StableUrl);
        Assert.EndsWith(blobId, upload.UploadUrl);
        // The upload is a PUT whose required Content-Type echoes the content type given in the
        // request.
        Assert.Equal(("PUT", "image/png"), (upload.Method, upload.RequiredHeaders!["Content-Type"]));

        // Only the user who prepared an upload may confirm it, and an id that was never prepared
        // is refused the same way, with 403 rather than 404.
        Assert.Equal(403, (await Assert.ThrowsAsync<HermesException>(() => bob.ConfirmAvatarAsync(blobId))).Code);
        Assert.Equal(403, (await Assert.ThrowsAsync<HermesException>(() => alice.ConfirmAvatarAsync("never-prepared"))).Code);
        var users = Next<IReadOnlyList<User>>(h => bob.UsersChanged += h);
        // Confirming sets the user's avatar, and bob sees it in his user list.
        Assert.Equal(blobId, (await alice.ConfirmAvatarAsync(blobId)).AvatarBlobId);
        Assert.Contains(await users, u => u.AvatarBlobId == blobId);
        // Removing the avatar clears the blob id to null.
        Assert.Null((await alice.RemoveAvatarAsync()).AvatarBlobId);
    }

    [Fact]
    public async Task ClientConfig()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        // Each user's config is kept apart, so bob's later write must not replace alice's.
        await alice.SetClientConfigAsync(new SetClientConfigRequest("{\"theme\":\"dark\"}"));
        await bob.SetClientConfigAsync(new SetClientConfigRequest("{\"theme\":\"light\"}"));
        Assert.Equal("{\"theme\":\"dark\"}", await alice.GetClientConfigAsync());
    }

    [Fact]
    public async Task Voice()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        // Voice calls take the channel id as a Guid string, not as a ChannelId.
        var voice = (await CreateChannelAsync(alice, "voice", ChannelType.Voice)).Id.Id.ToString();
        // No one has joined yet, so no channel state is listed.
        Assert.Empty(await alice.GetVoiceChannelStatesAsync());

        var joined = Next<VoiceParticipantJoinedNotification>(h => bob.VoiceParticipantJoined += h);
        // The join arguments are channel, muted and deafened, so alice joins unmuted but deafened.
        var join = await alice.JoinVoiceChannelAsync(new JoinVoiceChannelRequest(voice, false, true));
        // The join result points at the test server's voice URL.
        Assert.Equal(VoiceUrl, join.Url);
        Assert.Equal((voice, "alice", VoiceJoinReason.Joined, false, true), ((await joined).ChannelId, (await joined).UserSub, (await joined).Reason, (await joined).IsMuted, (await joined).IsDeafened));
        // Bob sees one channel state whose single member is alice, with the session id from the
        // join notification.
        var state = Assert.Single(await bob.GetVoiceChannelStatesAsync());
        Assert.Equal((voice, "alice", (await joined).SessionId), (state.ChannelId, Assert.Single(state.Members).UserSub, state.Members[0].SessionId));

        var changed = Next<VoiceStateChangedNotification>(h => bob.VoiceStateChanged += h);
        // Alice turns mute on and deafen off, and bob's notification carries her channel and
        // session.
        await alice.UpdateVoiceStateAsync(new UpdateVoiceStateRequest(true, false));
        Assert.Equal(new VoiceStateChangedNotification(voice, "alice", (await joined).SessionId, true, false), await changed);

        // Refreshing issues a different token, while bob, who never joined, gets 403.
        var refreshed = await alice.RefreshVoiceTokenAsync(voice);
        Assert.NotEqual(join.Token, refreshed.Token);
        Assert.Equal(403, (await Assert.ThrowsAsync<HermesException>(() => bob.RefreshVoiceTokenAsync(voice))).Code);

        var left = Next<VoiceParticipantLeftNotification>(h => bob.VoiceParticipantLeft += h);
        // Leaving reports reason Left with the same session, and the channel drops out of the
        // states.
        await alice.LeaveVoiceChannelAsync(voice);
        Assert.Equal(new VoiceParticipantLeftNotification(voice, "alice", (await joined).SessionId, VoiceLeaveReason.Left), await left);
        Assert.Empty(await alice.GetVoiceChannelStatesAsync());
    }

    [Fact]
    public async Task VoiceModeration()
    {
        await using var server = await StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var lobby = (await CreateChannelAsync(alice, "lobby", ChannelType.Voice)).Id.Id.ToString();
        var afk = (await CreateChannelAsync(alice, "afk", ChannelType.Voice)).Id.Id.ToString();
        // Bob joins lobby unmuted and undeafened, so alice has someone to move and kick.
        await bob.JoinVoiceChannelAsync(new JoinVoiceChannelRequest(lobby, false, false));

        var moved = Next<VoiceMovedNotification>(h => bob.VoiceMoved += h);
        // The arguments are user, from-channel and to-channel; bob is told of his own move.
        await alice.MoveParticipantAsync(new MoveParticipantRequest("bob", lobby, afk));
        Assert.Equal(new VoiceMovedNotification("bob", lobby, afk), await moved);
        // After the move only afk is listed, so an emptied channel yields no state.
        Assert.Equal(afk, Assert.Single(await alice.GetVoiceChannelStatesAsync()).ChannelId);

        var left = Next<VoiceParticipantLeftNotification>(h => bob.VoiceParticipantLeft += h);
        // A kick reports reason Kicked and empties afk.
        await alice.KickParticipantAsync(new KickParticipantRequest("bob", afk));
        Assert.Equal((afk, "bob", VoiceLeaveReason.Kicked), ((await left).ChannelId, (await left).UserSub, (await left).Reason));
        Assert.Empty(await alice.GetVoiceChannelStatesAsync());
        // Kicking bob again from a channel he is no longer in fails with 404.
        Assert.Equal(404, (await Assert.ThrowsAsync<HermesException>(() => alice.KickParticipantAsync(new KickParticipantRequest("bob", afk)))).Code);
    }
}
