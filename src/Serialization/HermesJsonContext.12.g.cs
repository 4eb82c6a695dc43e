using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Client.Serialization
{
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Channel))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Channel[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelId))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelId[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelName))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelName[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelType))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelType[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelAccess))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelAccess[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrivateChannelAccess))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrivateChannelAccess[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserSub))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserSub[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelSort))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelSort[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.GetMessagesRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.GetMessagesRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageId))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageId[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Message))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Message[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageContent))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageContent[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReaction))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReaction[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReactionRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReactionRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Role))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Role[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleId))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleId[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleName))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleName[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.OwnerRole))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.OwnerRole[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.CustomRole))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.CustomRole[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Permission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.Permission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageChannelPermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageChannelPermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageUserPermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageUserPermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManagePermissionsPermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManagePermissionsPermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageMessagesPermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageMessagesPermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantsPermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantsPermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantsPermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantsPermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageRolePermission))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ManageRolePermission[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleSort))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.RoleSort[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.User))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.User[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserName))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UserName[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadResponse))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.PrepareUploadResponse[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SetClientConfigRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.SetClientConfigRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelMember))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelMember[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.JoinVoiceChannelRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.JoinVoiceChannelRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.KickParticipantRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantJoinedNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantJoinedNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceMovedNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceMovedNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageDeletedNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MessageDeletedNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReadStatusNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.ReadStatusNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.TypingNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.TypingNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MentionNotification))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.MentionNotification[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.IActionResult))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.IActionResult[]))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UnreadChannelSummary))]
    [JsonSerializable(typeof(global::Evlatia.Charon.Client.Models.UnreadChannelSummary[]))]
    [JsonSerializable(typeof(global::Evlatia.Hermes.Core.Protocol.HermesEnvelope))]
    [JsonSerializable(typeof(global::Evlatia.Hermes.Core.Protocol.HermesError))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    internal sealed partial class HermesJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(global::System.Boolean)) return Create_Boolean(options);
            if (type == typeof(global::System.Byte[])) return Create_ByteArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse)) return Create_AuthDiscoveryResponse(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[])) return Create_AuthDiscoveryResponseArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Channel)) return Create_Channel(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Channel[])) return Create_ChannelArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelAccess)) return Create_ChannelAccess(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelAccess[])) return Create_ChannelAccessArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification)) return Create_ChannelDeletedNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[])) return Create_ChannelDeletedNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelId)) return Create_ChannelId(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelId[])) return Create_ChannelIdArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelName)) return Create_ChannelName(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelName[])) return Create_ChannelNameArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelSort)) return Create_ChannelSort(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelSort[])) return Create_ChannelSortArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelType)) return Create_ChannelType(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ChannelType[])) return Create_ChannelTypeArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.CustomRole)) return Create_CustomRole(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.CustomRole[])) return Create_CustomRoleArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest)) return Create_EditMessageRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.EditMessageRequest[])) return Create_EditMessageRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.GetMessagesRequest)) return Create_GetMessagesRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.GetMessagesRequest[])) return Create_GetMessagesRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.IActionResult)) return Create_IActionResult(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.IActionResult[])) return Create_IActionResultArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.JoinVoiceChannelRequest)) return Create_JoinVoiceChannelRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.JoinVoiceChannelRequest[])) return Create_JoinVoiceChannelRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.KickParticipantRequest)) return Create_KickParticipantRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.KickParticipantRequest[])) return Create_KickParticipantRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.KickParticipantsPermission)) return Create_KickParticipantsPermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.KickParticipantsPermission[])) return Create_KickParticipantsPermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageChannelPermission)) return Create_ManageChannelPermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageChannelPermission[])) return Create_ManageChannelPermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageMessagesPermission)) return Create_ManageMessagesPermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageMessagesPermission[])) return Create_ManageMessagesPermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManagePermissionsPermission)) return Create_ManagePermissionsPermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManagePermissionsPermission[])) return Create_ManagePermissionsPermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageRolePermission)) return Create_ManageRolePermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageRolePermission[])) return Create_ManageRolePermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageUserPermission)) return Create_ManageUserPermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ManageUserPermission[])) return Create_ManageUserPermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MentionNotification)) return Create_MentionNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MentionNotification[])) return Create_MentionNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Message)) return Create_Message(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Message[])) return Create_MessageArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageContent)) return Create_MessageContent(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageContent[])) return Create_MessageContentArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageDeletedNotification)) return Create_MessageDeletedNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageDeletedNotification[])) return Create_MessageDeletedNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageId)) return Create_MessageId(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageId[])) return Create_MessageIdArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageNotification)) return Create_MessageNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageNotification[])) return Create_MessageNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageReaction)) return Create_MessageReaction(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageReaction[])) return Create_MessageReactionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus)) return Create_MessageReadStatus(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus[])) return Create_MessageReadStatusArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest)) return Create_MoveParticipantRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest[])) return Create_MoveParticipantRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MoveParticipantsPermission)) return Create_MoveParticipantsPermission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.MoveParticipantsPermission[])) return Create_MoveParticipantsPermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.OwnerRole)) return Create_OwnerRole(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.OwnerRole[])) return Create_OwnerRoleArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Permission)) return Create_Permission(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Permission[])) return Create_PermissionArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.PrepareUploadRequest)) return Create_PrepareUploadRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.PrepareUploadRequest[])) return Create_PrepareUploadRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.PrepareUploadResponse)) return Create_PrepareUploadResponse(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.PrepareUploadResponse[])) return Create_PrepareUploadResponseArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.PrivateChannelAccess)) return Create_PrivateChannelAccess(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.PrivateChannelAccess[])) return Create_PrivateChannelAccessArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ReactionRequest)) return Create_ReactionRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ReactionRequest[])) return Create_ReactionRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ReadStatusNotification)) return Create_ReadStatusNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ReadStatusNotification[])) return Create_ReadStatusNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Role)) return Create_Role(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.Role[])) return Create_RoleArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.RoleId)) return Create_RoleId(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.RoleId[])) return Create_RoleIdArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.RoleName)) return Create_RoleName(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.RoleName[])) return Create_RoleNameArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.RoleSort)) return Create_RoleSort(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.RoleSort[])) return Create_RoleSortArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest)) return Create_SendMessageRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest[])) return Create_SendMessageRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess)) return Create_ServerChannelAccess(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess[])) return Create_ServerChannelAccessArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.SetClientConfigRequest)) return Create_SetClientConfigRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.SetClientConfigRequest[])) return Create_SetClientConfigRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.TypingNotification)) return Create_TypingNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.TypingNotification[])) return Create_TypingNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UnreadChannelSummary)) return Create_UnreadChannelSummary(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UnreadChannelSummary[])) return Create_UnreadChannelSummaryArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest)) return Create_UpdateVoiceStateRequest(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[])) return Create_UpdateVoiceStateRequestArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.User)) return Create_User(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.User[])) return Create_UserArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UserName)) return Create_UserName(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UserName[])) return Create_UserNameArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UserSub)) return Create_UserSub(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.UserSub[])) return Create_UserSubArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceChannelMember)) return Create_VoiceChannelMember(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceChannelMember[])) return Create_VoiceChannelMemberArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState)) return Create_VoiceChannelState(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState[])) return Create_VoiceChannelStateArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason)) return Create_VoiceJoinReason(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason[])) return Create_VoiceJoinReasonArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult)) return Create_VoiceJoinResult(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult[])) return Create_VoiceJoinResultArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason)) return Create_VoiceLeaveReason(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason[])) return Create_VoiceLeaveReasonArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceMovedNotification)) return Create_VoiceMovedNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceMovedNotification[])) return Create_VoiceMovedNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantJoinedNotification)) return Create_VoiceParticipantJoinedNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantJoinedNotification[])) return Create_VoiceParticipantJoinedNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification)) return Create_VoiceParticipantLeftNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[])) return Create_VoiceParticipantLeftNotificationArray(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification)) return Create_VoiceStateChangedNotification(options);
            if (type == typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification[])) return Create_VoiceStateChangedNotificationArray(options);
            if (type == typeof(global::Evlatia.Hermes.Core.Protocol.HermesEnvelope)) return Create_HermesEnvelope(options);
            if (type == typeof(global::Evlatia.Hermes.Core.Protocol.HermesError)) return Create_HermesError(options);
            if (type == typeof(global::Evlatia.Hermes.Core.Protocol.HermesMessageType)) return Create_HermesMessageType(options);
            if (type == typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>)) return Create_HashSetChannelType(options);
            if (type == typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>)) return Create_HashSetPermission(options);
            if (type == typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>)) return Create_HashSetRole(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.String>)) return Create_IReadOnlyDictionaryStringString(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.MessageReaction>)) return Create_IReadOnlyListMessageReaction(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.MessageReadStatus>)) return Create_IReadOnlyListMessageReadStatus(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.UserSub>)) return Create_IReadOnlyListUserSub(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>)) return Create_IReadOnlyListVoiceChannelMember(options);
            if (type == typeof(global::System.DateTime)) return Create_DateTime(options);
            if (type == typeof(global::System.Nullable<global::System.DateTime>)) return Create_NullableDateTime(options);
            if (type == typeof(global::System.Guid)) return Create_Guid(options);
            if (type == typeof(global::System.Int32)) return Create_Int32(options);
            if (type == typeof(global::System.Nullable<global::System.Int32>)) return Create_NullableInt32(options);
            if (type == typeof(global::System.Int64)) return Create_Int64(options);
            if (type == typeof(global::System.String)) return Create_String(options);

            return null;
        }
    }
}
