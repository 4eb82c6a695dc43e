/*
 * Provides JSON metadata for arrays of voice participant left notifications and for voice state
 * changed notifications, each exposed as a lazily cached property. Reading a property asks Options
 * for the type info, and the Create_ methods build it. They prefer a runtime custom converter when
 * one applies, and otherwise describe the type, its constructor parameters and a direct writer.
 * The array writer walks the elements and hands each to the per-object writer, which writes four
 * properties in a fixed order and delegates the reason value to its own type info.
 */
#nullable enable annotations

using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace Evlatia.Charon.Client.Serialization
{
    partial class HermesJsonContext
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]> VoiceParticipantLeftNotificationArray
        {
            // The first read resolves through Options and stores the result in the backing field;
            // later reads return that stored instance without another lookup.
            get => _VoiceParticipantLeftNotificationArray ?? (_VoiceParticipantLeftNotificationArray = (JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[])));
        }

        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]> Create_VoiceParticipantLeftNotificationArray(JsonSerializerOptions options)
        {
            // When a custom converter supplies the metadata, the array-specific setup below is
            // skipped and only the originating resolver is recorded.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]> jsonTypeInfo))
            {
                // ObjectCreator stays null because the library builds arrays from the elements it
                // reads, not through a parameterless constructor.
                JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = VoiceParticipantLeftNotificationArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification>(options, objectInfo);
                // Null means this type has no number handling override of its own, so the setting
                // from the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both paths, so metadata that came from a custom converter is also
            // tagged with this context as its origin.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void VoiceParticipantLeftNotificationArraySerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification[]? value)
        {
            // A null array becomes the JSON literal null, not an empty array.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Null elements are not skipped, because the object writer emits null for them. An
                // array holding one notification followed by null writes as [{...},null] and keeps
                // its length of two.
                VoiceParticipantLeftNotificationSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        private void VoiceParticipantLeftNotificationSerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceParticipantLeftNotification? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The order of these calls fixes the output order: ChannelId, UserSub, SessionId, then
            // Reason. WriteString writes a null string as JSON null.
            writer.WriteString(PropName_ChannelId, value.ChannelId);
            writer.WriteString(PropName_UserSub, value.UserSub);
            writer.WriteString(PropName_SessionId, value.SessionId);
            writer.WritePropertyName(PropName_Reason);
            // The reason is written through its own type info, so whatever converter that metadata
            // carries decides its JSON form here as well.
            JsonSerializer.Serialize(writer, value.Reason, VoiceLeaveReason);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] VoiceParticipantLeftNotificationCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Positions 0 to 3 mirror the constructor's parameter order, and the names let
                // incoming JSON properties be matched to arguments during deserialization. None of
                // the four declares a default value.
                Name = "ChannelId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "UserSub",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "SessionId",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Reason",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification> VoiceStateChangedNotification
        {
            // This uses the same lazy caching as the array property, written with null-coalescing
            // assignment.
            get => _VoiceStateChangedNotification ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification));
        }

        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification> Create_VoiceStateChangedNotification(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification> jsonTypeInfo))
            {
                // The creator indexes args 0 to 4 and casts them to three strings and two
                // booleans. That order must match the constructor parameter metadata and the
                // reflection lookup, which finds the constructor, public or not, by exactly those
                // five types. The property metadata is built from the options captured here.
                JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification((global::System.String)args[0], (global::System.String)args[1], (global::System.String)args[2], (global::System.Boolean)args[3], (global::System.Boolean)args[4]),
                    PropertyMetadataInitializer = _ => VoiceStateChangedNotificationPropInit(options),
                    ConstructorParameterMetadataInitializer = VoiceStateChangedNotificationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceStateChangedNotification).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::System.String), typeof(global::System.String), typeof(global::System.String), typeof(global::System.Boolean), typeof(global::System.Boolean)], modifiers: null),
                    SerializeHandler = VoiceStateChangedNotificationSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The same tagging as for the array type applies here, whether or not a custom
            // converter was used.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
