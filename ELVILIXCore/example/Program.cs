/*
 * The console program that starts the app's core with the platform stand-ins (see Host) on a data
 * file, then reads commands from standard input: dotnet run --project ELVILIXCore/example --
 * ELVILIXCore/example/sample.json
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace ELVILIX.Example
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: ELVILIXCore.Example <data file.json>   (a sample: ELVILIXCore/example/sample.json)");
                return 2;
            }
            var host = new Host(Console.Out);
            await host.StartAsync(args[0]);
            Console.WriteLine("type help for the commands");
            await host.RunAsync(Console.In, Console.IsInputRedirected);
            return 0;
        }
    }
}
