/*
 * Pairs a message ID with an emoji string to name a reaction.
 */
namespace Evlatia.Charon.Client.Models;

using Evlatia.Charon.Client.Models;


public sealed record ReactionRequest(
    MessageId MessageId,
    string Emoji
);
