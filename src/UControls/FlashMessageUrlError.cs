/*
 * A flash message preset to the duplicate-url text.
 */
namespace Sanderling.UControls
{
    public class FlashMessageUrlError : FlashMessageError
    {
        public FlashMessageUrlError()
        {
            SetMessage("This url has already been added");
        }
    }
}
