// Stand-in for the YouTube Data API v3 search endpoint: the command line that serves it on this machine.
using System;
using System.IO;
using System.Threading;

namespace YouTubeSearch
{
    /// <summary>
    /// `YouTubeSearch [--port N | --urls http://127.0.0.1:N]` (default: a free port) prints the base address on one
    /// line and serves until killed or until standard input closes.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = 0;
            for (var i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--urls")
                {
                    port = new Uri(args[i + 1].Split(';')[0]).Port;
                }
            }

            using (var server = SearchServer.Start(port))
            {
                Console.WriteLine(server.BaseAddress);
                // A background job reads /dev/null, which is closed from the start: it serves until killed.
                if (new FileInfo("/proc/self/fd/0").LinkTarget == "/dev/null")
                {
                    Thread.Sleep(Timeout.Infinite);
                }
                Console.In.ReadToEnd();
            }
        }
    }
}
