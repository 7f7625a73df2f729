/*
 * Checks that cached file paths match without regard to case, both in a new state and after a JSON
 * round trip.
 */
using System.Text.Json;
using Xunit;

namespace PelteRia.Tests;

public sealed class UpdateCacheStateTests
{
    [Fact]
    public void FilesMatchPathsWithoutRegardToCaseAfterReadingBack()
    {
        var state = new UpdateCacheState();
        state.Files["Data/A.pak"] = new CachedFileState { Size = 1 };
        // This key differs from the previous one only in case, so it replaces that entry.
        state.Files["data/a.PAK"] = new CachedFileState { Size = 2, Sha256 = "ab" };
        Assert.Single(state.Files);

        var read = JsonSerializer.Deserialize<UpdateCacheState>(JsonSerializer.Serialize(state))!;

        Assert.Single(read.Files);
        Assert.Equal("ab", read.Files["DATA/A.PAK"].Sha256);
    }
}
