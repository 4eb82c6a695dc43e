/*
 * Holds an upload URL with its HTTP method, a separate stable URL, and optional required headers
 * that may be null.
 */
namespace Evlatia.Charon.Client.Models;

using System.Collections.Generic;
using Evlatia.Charon.Client;
using Evlatia.Charon.Client.Models;


public sealed record PrepareUploadResponse(
    string StableUrl,
    string UploadUrl,
    string Method,
    IReadOnlyDictionary<string, string>? RequiredHeaders
);
