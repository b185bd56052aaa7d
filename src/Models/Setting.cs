/*
 * A key–value setting record identified by its string Id.
 */
namespace Sanderling.Models {
    public class Setting : IIDentifiable {
        public string Id { get; set; }
        public string Value { get; set; }

        public object GetId() {
            return Id;
        }
    }
}
