/*
 * Stand-in of the phone app's sponsor (offer wall) screen, written for this project: showing a
 * sponsor prints it.
 */
using System.IO;
using ELVILIX.Core;
using ELVILIX.Core.Interfaces;
using Newtonsoft.Json;

namespace ELVILIX.Platform
{
    public class SponsorShower : ISponsorShower
    {
        readonly TextWriter _output;
        bool _initialized;

        public SponsorShower(TextWriter output)
        {
            _output = output;
        }

        public bool IfNeedInit => !_initialized;

        public void Init(string imei, string login)
        {
            _initialized = true;
            _output.WriteLine("[sponsor] init for " + login);
        }

        public void Show(SponsorItem sponsorItem)
            => _output.WriteLine("[sponsor] show " + JsonConvert.SerializeObject(sponsorItem, MainMagnetService.DataSettings));
    }
}
