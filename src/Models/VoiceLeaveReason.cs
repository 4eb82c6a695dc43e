/*
 * Gives the reason a participant left voice: Left, Disconnected, Kicked or Moved.
 */
namespace Evlatia.Charon.Client.Models;

public enum VoiceLeaveReason { Left, Disconnected, Kicked, Moved }
