/*
 * Groups a Track with a SourceType value and a source name.
 */
using Sanderling.Models;

namespace Sanderling.Objects
{
    public class AutoSyncUpdateObject
    {
        public SourceType SourceType { get; set; }
        public string SourceName { get; set; }
        public Track Track { get; set; }
    }
}
