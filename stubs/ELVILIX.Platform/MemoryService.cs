/*
 * Stand-in of the phone app's storage service, written for this project: it reports the real
 * figures of this machine's disk that holds the current directory (DriveInfo), in place of the
 * phone's storage.
 */
using System;
using System.IO;
using System.Linq;
using ELVILIX.Core.Interfaces;

namespace ELVILIX.Platform
{
    public class MemoryService : IMemoryService
    {
        public IStorageState GetStorageState()
        {
            var state = new StorageState(Directory.GetCurrentDirectory());
            state.UpdateData();
            return state;
        }
    }

    /// <summary>
    /// Figures of the drive that holds a path. DriveInfo gives bytes; blocks are counted in 4 KiB.
    /// </summary>
    public class StorageState : IStorageState
    {
        const double Kilo = 1024;
        readonly string _path;

        public StorageState(string path)
        {
            _path = Path.GetFullPath(path);
        }

        public string UsedLocations { get; private set; }
        public long BlockSize => 4096;
        public long UsedBlocks => TotalBlocks - AvailableBlocks;
        public long AvailableBlocks { get; private set; }
        public long TotalBlocks { get; private set; }

        public double UsedBytes => TotalBytes - AvailableBytes;
        public double UsedKilobytes => UsedBytes / Kilo;
        public double UsedMegabytes => UsedKilobytes / Kilo;
        public double UsedGigabytes => UsedMegabytes / Kilo;
        public double AvailableBytes { get; private set; }
        public double AvailableKilobytes => AvailableBytes / Kilo;
        public double AvailableMegabytes => AvailableKilobytes / Kilo;
        public double AvailableGigabytes => AvailableMegabytes / Kilo;
        public double TotalBytes { get; private set; }
        public double TotalKilobytes => TotalBytes / Kilo;
        public double TotalMegabytes => TotalKilobytes / Kilo;
        public double TotalGigabytes => TotalMegabytes / Kilo;
        public double PercentUsed => TotalBytes > 0 ? UsedBytes * 100 / TotalBytes : 0;

        public string GetShortDescription()
            => string.Format("{0:0.0} GB used of {1:0.0} GB ({2:0.0} GB free)", UsedGigabytes, TotalGigabytes, AvailableGigabytes);

        /// <summary>
        /// Reads the drive whose mount point is the longest prefix of the path.
        /// </summary>
        public bool UpdateData()
        {
            var drive = DriveInfo.GetDrives()
                .Where(d => d.IsReady && _path.StartsWith(d.RootDirectory.FullName, StringComparison.Ordinal))
                .OrderByDescending(d => d.RootDirectory.FullName.Length)
                .FirstOrDefault();
            if (drive == null)
                return false;
            UsedLocations = drive.RootDirectory.FullName;
            TotalBytes = drive.TotalSize;
            AvailableBytes = drive.AvailableFreeSpace;
            TotalBlocks = drive.TotalSize / BlockSize;
            AvailableBlocks = drive.AvailableFreeSpace / BlockSize;
            return true;
        }
    }
}
