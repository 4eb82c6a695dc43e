#nullable enable
#pragma warning disable CS8669

namespace Evlatia.Charon.Client.Serialization
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::Evlatia.Hermes.Core.Protocol;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Channel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Channel[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelId))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelId[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelName))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelName[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelType))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelType[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelAccess))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelAccess[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrivateChannelAccess))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrivateChannelAccess[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserSub))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserSub[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelSort))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelSort[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.GetMessagesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.GetMessagesRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageId))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageId[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Message))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Message[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageContent[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReaction))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReaction[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReactionRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReactionRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Role))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Role[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleId))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleId[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleName))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleName[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.OwnerRole))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.OwnerRole[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.CustomRole))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.CustomRole[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Permission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Permission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageChannelPermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageChannelPermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageUserPermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageUserPermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManagePermissionsPermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManagePermissionsPermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageMessagesPermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageMessagesPermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantsPermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantsPermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantsPermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantsPermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageRolePermission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageRolePermission[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleSort))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleSort[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.User))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.User[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserName))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserName[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SetClientConfigRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SetClientConfigRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelMember))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelMember[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.JoinVoiceChannelRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.JoinVoiceChannelRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantJoinedNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantJoinedNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceMovedNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceMovedNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageDeletedNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageDeletedNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReadStatusNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReadStatusNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.TypingNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.TypingNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MentionNotification))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MentionNotification[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.IActionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.IActionResult[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UnreadChannelSummary))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UnreadChannelSummary[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Hermes.Core.Protocol.HermesEnvelope))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Evlatia.Hermes.Core.Protocol.HermesError))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(int))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long))]
    internal sealed partial class HermesJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.CustomRole[]> CustomRoleArray
        {
            get => _CustomRoleArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.CustomRole[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.CustomRole[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.CustomRole[]> Create_CustomRoleArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.CustomRole[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.CustomRole[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.CustomRole[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.CustomRole[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = CustomRoleArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void CustomRoleArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.CustomRole[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                CustomRoleSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CustomRolePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.CustomRole),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.CustomRole)obj).Permissions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Permissions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.CustomRole).GetProperty("Permissions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.RoleId>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.Role),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.Role)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.Role).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Evlatia.Charon.Client.Models.RoleId), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Evlatia.Charon.Client.Models.RoleId>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.RoleName>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.Role),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.Role)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.Role).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Evlatia.Charon.Client.Models.RoleName), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Evlatia.Charon.Client.Models.RoleName>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.Role),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.Role)obj).Color,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.Role).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.Role),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.Role)obj).Sort,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Sort",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.Role).GetProperty("Sort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info4);

            return properties;
        }

        private void CustomRoleSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.CustomRole? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Permissions);
            HashSetPermissionSerializeHandler(writer, value.Permissions);

            writer.WritePropertyName(PropName_Id);
            RoleIdSerializeHandler(writer, value.Id);

            writer.WritePropertyName(PropName_Name);
            RoleNameSerializeHandler(writer, value.Name);

            writer.WriteString(PropName_Color, value.Color);
            writer.WritePropertyName(PropName_Sort);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Sort, NullableInt32);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CustomRoleCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.RoleId),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.RoleName),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Color",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Sort",
                ParameterType = typeof(int?),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Permissions",
                ParameterType = typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.EditMessageRequest> EditMessageRequest
        {
            get => _EditMessageRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.EditMessageRequest>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest));
        }
    }
}
