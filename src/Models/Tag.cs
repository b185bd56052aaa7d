/*
 * Tag record that holds an integer Id and a Name.
 */
using System;

namespace Sanderling.Models
{
    public class Tag
    {
        public Int32 Id { get; set; }
        public string Name { get; set; }
    }
}
