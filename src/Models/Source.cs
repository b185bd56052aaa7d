/*
 * Source record whose GetId returns its integer Id, so storage can update and delete it by id.
 */
using System;

namespace Sanderling.Models
{
    public class Source : IIDentifiable
    {
        public Int32 Id { get; set; }
        public string Name { get; set; }
        public Int32 SourceType { get; set; }
        public bool Updated { get; set; }

        public object GetId()
        {
            return Id;
        }
    }
}
