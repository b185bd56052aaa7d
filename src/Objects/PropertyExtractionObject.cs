/*
 * Holds a field's name, its placeholder and its value.
 */
namespace Sanderling.Objects {
	public class PropertyExtractionObject {
		public string FieldName { get; set; }
		public string PlaceHolder { get; set; }
		public object Value { get; set; }
	}
}
