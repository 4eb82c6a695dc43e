/*
 * Gives the reason a participant entered voice: Joined or Moved.
 */
namespace Evlatia.Charon.Client.Models;

public enum VoiceJoinReason { Joined, Moved }
