/*
 * Describes a file to upload by its size in bytes, name and content type.
 */
namespace Evlatia.Charon.Client.Models;

using Evlatia.Charon.Client;
using Evlatia.Charon.Client.Models;


public sealed record PrepareUploadRequest(
    long FileSizeBytes,
    string FileName,
    string ContentType
);
