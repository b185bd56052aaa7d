/*
 * A sync progress snapshot whose percent, ETA, size and speed are kept as display text. New
 * instances start with status InProgress.
 */
namespace Sanderling.Objects {
    public class SyncStatusObject {
        public SyncStatus Status { get; set; }
        public string Percent { get; set; }
        public string Eta { get; set; }
        public string TotalBytes { get; set; }
        public string Speed { get; set; }

        public SyncStatusObject() {
            Status = SyncStatus.InProgress;
        }
    }
}
