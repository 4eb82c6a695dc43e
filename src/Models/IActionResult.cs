/*
 * Abstract record without members, usable as a common base for result records.
 */
namespace Evlatia.Charon.Client.Models;

public abstract record IActionResult;
