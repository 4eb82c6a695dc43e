/*
 * Pairs the id of the message to edit with its new content.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record EditMessageRequest(MessageId MessageId, MessageContent Content);
