/*
 * Attribute that records a related type, given at construction, in RelativeStruct.
 */
using System;

namespace Tiger.bas
{
    public class RelaTypeAttribute : Attribute
    {
        public RelaTypeAttribute(Type t)
        {
            RelativeStruct = t;
        }
        public Type RelativeStruct { get; set; }
    }
}
