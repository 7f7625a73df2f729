/*
 * Holds launcher settings as mutable properties with built-in defaults, so a new instance is
 * usable without loading anything. NewsItem is a plain title-and-body pair gathered in the News
 * list.
 */
using System.Collections.Generic;

namespace PelteRia;

public sealed class LauncherConfig
{
    public string GameExecutable { get; set; } = "1 - StartGame.exe";
    public string WebsiteUrl { get; set; } = "https://game-portal.example";
    public string RegisterUrl { get; set; } = "https://game-portal.example/register";
    public string DiscordUrl { get; set; } = "";
    public string ReleaseNotesUrl { get; set; } = "";
    public string UpdateManifestUrl { get; set; } = "https://updates.example/manifest/latest.json";
    public string LauncherVersion { get; set; } = "1.2.0";
    public string ClientVersion { get; set; } = "20.2.3.0";
    public string ServerHost { get; set; } = "203.0.113.10";
    public int ServerPort { get; set; } = 55901;
    /// <summary>
    /// Starts as an empty list, so callers can enumerate News without a null check unless something
    /// assigns null to it.
    /// </summary>
    public List<NewsItem> News { get; set; } = new();
}

public sealed class NewsItem
{
    public string Title { get; set; } = "";
    public string Body { get; set; } = "";
}
