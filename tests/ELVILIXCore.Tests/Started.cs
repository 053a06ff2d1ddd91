/*
 * Starts the app the way the console host does (App, the MvvmCross stand-in, the platform stand-ins) on
 * the sample data or on a data file a test writes, and keeps what the host printed. The app's state is
 * static (IoC, Instance), so the tests of this assembly run one after another.
 */
using System.IO;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels;
using ELVILIX.Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELVILIXCore.Tests
{
    public sealed class Started
    {
        public readonly StringWriter Output = new StringWriter();
        public Host Host;

        public MainActivityViewModel Main => (MainActivityViewModel)Host.Main;

        /// <summary>
        /// The host started on the sample data, or on the given JSON text as its data file.
        /// </summary>
        public static async Task<Started> App(string json = null)
        {
            var started = new Started();
            var file = "sample.json";
            if (json != null)
            {
                file = Path.GetTempFileName();
                File.WriteAllText(file, json);
            }
            started.Host = new Host(started.Output);
            await started.Host.StartAsync(file);
            return started;
        }

        /// <summary>
        /// Runs host commands, one a line, and gives what they printed.
        /// </summary>
        public async Task<string> Run(params string[] lines)
        {
            var from = Output.ToString().Length;
            foreach (var line in lines)
                await Host.ExecuteAsync(line);
            return Output.ToString().Substring(from);
        }
    }
}
