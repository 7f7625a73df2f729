/*
 * Holds the JSON-serializable state of an update cache: the identity of the last verified manifest
 * and, for each case-insensitive key, a file's size, write time and hash. A separate record
 * carries a downloaded manifest's JSON, ETag and source.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelteRia
{
    public sealed record ManifestDownloadResult(string Json, string ETag, string Source);

    public sealed class UpdateCacheState
    {
        public int SchemaVersion { get; set; }
        public string ManifestVersion { get; set; } = "";
        public string ManifestETag { get; set; } = "";
        public string ManifestSha256 { get; set; } = "";
        public DateTimeOffset VerifiedAtUtc { get; set; }
        /// <summary>
        /// Populate makes deserialization add entries into this existing dictionary instead of
        /// replacing it, so the case-insensitive comparer is kept after loading.
        /// </summary>
        [JsonObjectCreationHandling(JsonObjectCreationHandling.Populate)]
        public Dictionary<string, CachedFileState> Files { get; set; } =
            new(StringComparer.OrdinalIgnoreCase);
    }

    public sealed class CachedFileState
    {
        public long Size { get; set; }
        public long LastWriteUtcTicks { get; set; }
        public string Sha256 { get; set; } = "";
    }
}
