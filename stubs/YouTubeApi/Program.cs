// Stand-in for the YouTube Data API v3, run alone: serves at the address given (a free port on
// 127.0.0.1 if none), prints it, and runs until stopped.
using System;
using System.Linq;
using Microsoft.Extensions.Hosting;
using YouTubeApi;

var app = await YouTubeApiServer.StartAsync(args.FirstOrDefault() ?? "http://127.0.0.1:0");
Console.WriteLine($"YouTube Data API stand-in at {app.Urls.First()}/youtube/v3/");
await app.WaitForShutdownAsync();
