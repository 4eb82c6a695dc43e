/*
 * Wraps a message's text in a record compared by value.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record MessageContent(string Text);
