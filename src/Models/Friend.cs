/*
 * A stored friend record keyed by a string Id. IsActive is excluded from persistence.
 */
namespace Sanderling.Models {
    public class Friend : IIDentifiable {
        public string Id { get; set; }
        public string Name { get; set; }
        public FriendType FriendType { get; set; }
        [IgnorePersistance]
        public bool IsActive { get; set; }

        public object GetId() {
            return Id;
        }
    }
}
