/*
 * Prints the settings file as indented JSON; given a cache file, it also prints the cache's
 * version and verification time and each further path's cached size and hash.
 */
using System.Text.Json;
using PelteRia;

// Usage: Example SETTINGS [CACHE PATH...]
var config = JsonSerializer.Deserialize<LauncherConfig>(File.ReadAllText(args[0]));
Console.WriteLine(JsonSerializer.Serialize(config, new JsonSerializerOptions { WriteIndented = true }));
// A settings path alone ends the run here.
if (args.Length < 2)
    return;

var cache = JsonSerializer.Deserialize<UpdateCacheState>(File.ReadAllText(args[1]))!;
Console.WriteLine($"ManifestVersion: {cache.ManifestVersion}");
Console.WriteLine($"VerifiedAtUtc: {cache.VerifiedAtUtc:O}");
foreach (var path in args.Skip(2))
    Console.WriteLine(cache.Files.TryGetValue(path, out var file)
        ? $"{path}: {file.Size} {file.Sha256}"
        : $"{path}: not cached");
