/*
 * Checks that HermesJsonSerializer turns every wire type into bytes and back without loss. Types
 * whose equality covers all their data, plain records and ids, go through AssertRoundTrips. Types
 * holding lists, sets or dictionaries, and the plain classes HermesError and HermesEnvelope, are
 * compared field by field, because record equality compares such members by reference and these
 * classes have no value equality. Several values are read back through a base type or inside a
 * collection, so the serializer must restore the concrete subtype from the data alone.
 */
using System.Buffers;
using Evlatia.Charon.Client.Models;
using Evlatia.Charon.Client.Serialization;
using Evlatia.Hermes.Core.Protocol;
using Xunit;

namespace Evlatia.Charon.Client.Tests;

public class SerializationTests
{
    private static readonly HermesJsonSerializer Serializer = new();

    /// <summary>
    /// Serialize yields a byte array, but Deserialize takes a ReadOnlySequence, so the bytes are
    /// wrapped in one.
    /// </summary>
    private static T RoundTrip<T>(T value) =>
        Serializer.Deserialize<T>(new ReadOnlySequence<byte>(Serializer.Serialize(value)));

    /// <summary>
    /// This is valid only for types whose Equals compares every field by value; the others are
    /// checked by hand below.
    /// </summary>
    private static void AssertRoundTrips<T>(T value) => Assert.Equal(value, RoundTrip(value));

    [Fact]
    public void EveryWireTypeRoundTrips()
    {
        // A fixed UTC instant is reused across the records so their date fields can be compared
        // after the trip.
        var now = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);
        var channelId = new ChannelId(Guid.NewGuid());
        var messageId = new MessageId(Guid.NewGuid());
        var alice = new UserSub("alice");
        var bob = new UserSub("bob");
        var roleId = new RoleId(Guid.NewGuid());

        AssertRoundTrips(new ChannelName("general"));
        // Sort entries take the id as a string, here the Guid's text form.
        AssertRoundTrips(new ChannelSort(channelId.Id.ToString(), 2));
        AssertRoundTrips(new ChannelDeletedNotification(channelId));
        AssertRoundTrips(new GetMessagesRequest(channelId, messageId, 20));
        AssertRoundTrips(new SendMessageRequest(channelId, new MessageContent("hi"), messageId));
        AssertRoundTrips(new EditMessageRequest(messageId, new MessageContent("edited")));
        AssertRoundTrips(new ReactionRequest(messageId, "+1"));
        AssertRoundTrips(new MessageReaction(messageId, alice, "+1"));
        AssertRoundTrips(new MessageReadStatus(messageId, alice, now));
        AssertRoundTrips(new MessageNotification(messageId, channelId, alice, "hi", now));
        AssertRoundTrips(new MessageDeletedNotification(messageId, channelId));
        AssertRoundTrips(new ReadStatusNotification(messageId, channelId, alice, now));
        AssertRoundTrips(new TypingNotification(channelId, alice));
        AssertRoundTrips(new MentionNotification(messageId, channelId, bob, alice, "@bob", now));
        AssertRoundTrips(new UnreadChannelSummary(channelId, 3, messageId));
        AssertRoundTrips(new RoleName("mods"));
        AssertRoundTrips(new RoleSort(roleId.Id.ToString(), 1));
        AssertRoundTrips(new SetClientConfigRequest("{\"theme\":\"dark\"}"));
        AssertRoundTrips(new AuthDiscoveryResponse("http://127.0.0.1/auth"));
        AssertRoundTrips(new PrepareUploadRequest(1234, "me.png", "image/png"));
        AssertRoundTrips(new JoinVoiceChannelRequest("voice", true, false));
        AssertRoundTrips(new UpdateVoiceStateRequest(false, true));
        AssertRoundTrips(new KickParticipantRequest("bob", "voice"));
        AssertRoundTrips(new MoveParticipantRequest("bob", "voice", "voice2"));
        AssertRoundTrips(new VoiceJoinResult("token", "ws://127.0.0.1:7880"));
        AssertRoundTrips(new VoiceChannelMember("bob", "s1", now, true, true));
        AssertRoundTrips(new VoiceParticipantJoinedNotification("voice", "bob", "s1", VoiceJoinReason.Moved, true, false));
        AssertRoundTrips(new VoiceParticipantLeftNotification("voice", "bob", "s1", VoiceLeaveReason.Kicked));
        AssertRoundTrips(new VoiceMovedNotification("bob", "voice", "voice2"));
        AssertRoundTrips(new VoiceStateChangedNotification("voice", "bob", "s1", false, true));
        AssertRoundTrips(new OwnerRole(roleId, new RoleName("owner"), "#ff0000", 0));
        // Typed as the base Role, the value must come back as OwnerRole, because record equality
        // also compares the runtime type.
        AssertRoundTrips<Role>(new OwnerRole(roleId, new RoleName("owner"), "#ff0000", 0));
        // HermesError is a plain class, so its two fields are compared instead of the objects.
        var error = RoundTrip(new HermesError { Code = 404, Message = "gone" });
        Assert.Equal((404, "gone"), (error.Code, error.Message));
        // Bare strings and the id wrappers must also survive on their own, not only as members.
        AssertRoundTrips("bare string");
        AssertRoundTrips(messageId);
        AssertRoundTrips(channelId);

        // The envelope is a plain class too, and its payload bytes must come back exactly, here 1,
        // 2, 3.
        var envelope = RoundTrip(new HermesEnvelope { Type = HermesMessageType.Notification, Id = 7, Method = "m", Payload = [1, 2, 3] });
        Assert.Equal((HermesMessageType.Notification, 7L, "m"), (envelope.Type, envelope.Id, envelope.Method));
        Assert.Equal([1, 2, 3], envelope.Payload);

        // RequiredHeaders is a dictionary, which record equality compares by reference, so it is
        // checked by key.
        var upload = RoundTrip(new PrepareUploadResponse("s", "u", "PUT", new Dictionary<string, string> { ["Content-Type"] = "image/png" }));
        Assert.Equal(("s", "u", "PUT"), (upload.StableUrl, upload.UploadUrl, upload.Method));
        Assert.Equal("image/png", upload.RequiredHeaders!["Content-Type"]);

        // A channel with two types and a private member list carries the most nested data of the
        // channel cases.
        var channel = RoundTrip(new Channel(channelId, new ChannelName("secret"), [ChannelType.Text, ChannelType.Voice],
            new PrivateChannelAccess([alice, bob]), now, 1, null));
        Assert.Equal((channelId, "secret", now, (int?)1), (channel.Id, channel.Name.Name, channel.CreatedAtUtc, channel.Sort));
        // Order() makes the check independent of the order in which the types come back.
        Assert.Equal([ChannelType.Text, ChannelType.Voice], channel.Types.Order());
        // Access must come back as PrivateChannelAccess, with its members in order.
        Assert.Equal([alice, bob], Assert.IsType<PrivateChannelAccess>(channel.Access).Members);
        // Inside a list, the other access subtype, ServerChannelAccess, must also be restored.
        Assert.IsType<ServerChannelAccess>(RoundTrip<IReadOnlyList<Channel>>([channel with { Access = new ServerChannelAccess() }])[0].Access);

        var custom = new CustomRole(new RoleId(Guid.NewGuid()), new RoleName("mods"), "#00ff00", 1,
            [new ManageMessagesPermission(), new KickParticipantsPermission()]);
        // The user's roles mix both role subtypes in one list.
        var user = RoundTrip(new User(alice, new UserName("Alice"), now, "blob", [new OwnerRole(roleId, new RoleName("owner"), "#f00", 0), custom]));
        Assert.Equal((alice, "Alice", now, "blob"), (user.Sub, user.Name.Name, user.CreatedAt, user.AvatarBlobId));
        // Contains relies on OwnerRole's record equality, which works because it has no collection
        // member.
        Assert.Contains(new OwnerRole(roleId, new RoleName("owner"), "#f00", 0), user.Roles);
        // CustomRole holds a permission set, so its scalar fields and the set are compared
        // separately.
        var customBack = Assert.IsType<CustomRole>(Assert.Single(user.Roles, r => r is CustomRole));
        Assert.Equal((custom.Id, custom.Name, custom.Color, custom.Sort), (customBack.Id, customBack.Name, customBack.Color, customBack.Sort));
        Assert.True(customBack.Permissions.SetEquals(custom.Permissions));
        // One of each of the seven permission types, so every permission subtype is written and
        // read back.
        var allPermissions = new HashSet<Permission> { new ManageChannelPermission(), new ManageMessagesPermission(), new ManagePermissionsPermission(),
            new ManageRolePermission(), new ManageUserPermission(), new KickParticipantsPermission(), new MoveParticipantsPermission() };
        Assert.True(((CustomRole)RoundTrip<Role>(custom with { Permissions = allPermissions })).Permissions.SetEquals(allPermissions));

        var message = new Message(messageId, channelId, alice, new MessageContent("hi @bob"), now, now, null, [bob],
            [new MessageReaction(messageId, bob, "+1")], [new MessageReadStatus(messageId, bob, now)]);
        // Read back as an array, so Message must also deserialize as an array element.
        var messageBack = RoundTrip<Message[]>([message])[0];
        // The round-tripped lists are put into the original, so record equality checks every other
        // field, and the next three lines compare the lists element by element.
        Assert.Equal(message with { Mentions = messageBack.Mentions, Reactions = messageBack.Reactions, ReadStatuses = messageBack.ReadStatuses }, messageBack);
        Assert.Equal(message.Mentions, messageBack.Mentions);
        Assert.Equal(message.Reactions, messageBack.Reactions);
        Assert.Equal(message.ReadStatuses, messageBack.ReadStatuses);

        // VoiceChannelState holds a member list, so its parts are compared one by one.
        var state = RoundTrip<IReadOnlyList<VoiceChannelState>>([new VoiceChannelState("voice", [new VoiceChannelMember("bob", "s1", now, false, false)])]);
        Assert.Equal("voice", state[0].ChannelId);
        Assert.Equal(new VoiceChannelMember("bob", "s1", now, false, false), Assert.Single(state[0].Members));

        // Plain lists of strings, sort records, users and roles must also deserialize as
        // IReadOnlyList, and a list of roles must keep the CustomRole subtype.
        Assert.Equal(["alice", "bob"], RoundTrip<IReadOnlyList<string>>(["alice", "bob"]));
        Assert.Equal([new ChannelSort("a", 1)], RoundTrip<IReadOnlyList<ChannelSort>>([new ChannelSort("a", 1)]));
        Assert.Equal([new RoleSort("r", 2)], RoundTrip<IReadOnlyList<RoleSort>>([new RoleSort("r", 2)]));
        Assert.Equal(2, RoundTrip<IReadOnlyList<User>>([user, user]).Count);
        Assert.IsType<CustomRole>(RoundTrip<IReadOnlyList<Role>>([custom])[0]);
    }
}
