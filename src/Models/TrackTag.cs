/*
 * Links one track id to one tag id.
 */
namespace Sanderling.Models {
    public class TrackTag {
        public int TrackId { get; set; }
        public int TagId { get; set; }
    }
}
