/*
 * Declares a marker attribute that may appear once on a property. It carries no data, so code can
 * only check whether it is present.
 */
using System;

namespace Sanderling
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class IgnorePersistanceAttribute : Attribute
    {
        public IgnorePersistanceAttribute() : base() { }
    }
} 
