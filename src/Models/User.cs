/*
 * A stored user account. Syncs is the remaining sync count; DataActions.CommitNewTrack decrements
 * it but never below zero.
 */
namespace Sanderling.Models {
    public class User : IIDentifiable {
        public int Id { get; set; }
        public string Fbid { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public int Syncs { get; set; }
        public bool Unlimited { get; set; }

        public object GetId() {
            return Id;
        }
    }
}
