/*
 * Snapshot of storage use, given in blocks and as byte, kilobyte, megabyte and gigabyte figures
 * plus a percent. UpdateData refreshes the values and returns a bool. GetShortDescription gives a
 * text summary.
 */
namespace ELVILIX.Core.Interfaces
{
    public interface IStorageState
    {
        string UsedLocations { get; }

        /// <summary>
        /// Block-based counts, which the byte figures can be derived from by multiplying by
        /// BlockSize.
        /// </summary>
        long BlockSize { get; }

        long UsedBlocks { get; }

        long AvailableBlocks { get; }

        long TotalBlocks { get; }

        double UsedBytes { get; }

        double UsedKilobytes { get; }

        double UsedMegabytes { get; }

        double UsedGigabytes { get; }

        double AvailableBytes { get; }

        double AvailableKilobytes { get; }

        double AvailableMegabytes { get; }

        double AvailableGigabytes { get; }

        double TotalBytes { get; }

        double TotalKilobytes { get; }

        double TotalMegabytes { get; }

        double TotalGigabytes { get; }

        double PercentUsed { get; }

        string GetShortDescription();
        bool UpdateData();
    }
}
