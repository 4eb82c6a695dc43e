/*
 * Lists the two kinds a channel can be: Text or Voice.
 */
namespace Evlatia.Charon.Client.Models;

public enum ChannelType { Text, Voice }
