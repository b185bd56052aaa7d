/*
 * Holds one URL, which IsSkipItem looks up in the skipitems table.
 */
namespace Sanderling.Models
{
    public class SkipItem
    {
        public string Url { get; set; }
    }
}
