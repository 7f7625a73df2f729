/*
 * Checks that deserializing launcher settings replaces only the properties present in the JSON and
 * leaves the others at their defaults.
 */
using System.Linq;
using System.Text.Json;
using Xunit;

namespace PelteRia.Tests;

public sealed class LauncherConfigTests
{
    [Fact]
    public void SettingsReplaceWhatTheySetAndKeepOtherDefaults()
    {
        var config = JsonSerializer.Deserialize<LauncherConfig>(
            """{"ServerPort": 7000, "DiscordUrl": "https://d.example", "News": [{"Title": "A"}, {"Title": "B", "Body": "b"}]}""")!;

        Assert.Equal(7000, config.ServerPort);
        Assert.Equal("https://d.example", config.DiscordUrl);
        // GameExecutable is absent from the JSON, so it keeps its default.
        Assert.Equal("1 - StartGame.exe", config.GameExecutable);
        Assert.Equal(new[] { "A", "B" }, config.News.Select(n => n.Title));
        Assert.Equal("b", config.News[1].Body);

        // An empty object still yields the default port and a non-null, empty News list.
        var empty = JsonSerializer.Deserialize<LauncherConfig>("{}")!;
        Assert.Equal(55901, empty.ServerPort);
        Assert.Empty(empty.News);
    }
}
