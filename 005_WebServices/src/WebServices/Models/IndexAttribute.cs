/*
 * Defines an attribute that tags one property with a single integer number, at most once per
 * property and inherited by overrides.
 */
using System;

namespace WebServices.Models
{
    [AttributeUsageAttribute(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class IndexAttribute : Attribute
    {
        public int Number { get; }

        public IndexAttribute(int number)
        { Number = number; }
    }
}
