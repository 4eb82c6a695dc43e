/*
 * Carries the two voice flags to set: muted and deafened.
 */
namespace Evlatia.Charon.Client.Models;

public sealed record UpdateVoiceStateRequest(bool IsMuted, bool IsDeafened);
