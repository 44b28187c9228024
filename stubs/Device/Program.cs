// Stand-in for the phone that hosts the app: starts the YouTube Data API stand-in on 127.0.0.1 and
// points the app at it, starts the app, prints its screen, then reads one command a line (tab N,
// page N, tap N, back, quit) and prints the screen after each.
using System;
using System.Linq;
using DeviceStandIn;
using TelveDex.ViewModels;
using YouTubeApi;

var youTubeApi = await YouTubeApiServer.StartAsync("http://127.0.0.1:0");
YouTubePageViewModel.ApiBaseAddress = youTubeApi.Urls.First() + "/youtube/v3/";

var phone = new Phone();
Console.WriteLine(phone.Screen());
string command;
while ((command = Console.ReadLine()) != null && command.Trim() != "quit")
{
    Console.WriteLine("> " + command);
    if (phone.Do(command) is string said)
        Console.WriteLine(said);
    Console.WriteLine(phone.Screen());
}
await youTubeApi.StopAsync();
