using System;

namespace Qualedor.Extensions.Attributes
{
    /// <summary>
    /// Represents an attribute reserved to a field, that holds the prefix of a number
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class PrefixAttribute : Attribute
    {
        public string Prefix { get; }

        public PrefixAttribute(string prefix)
        {
            Prefix = prefix;
        }
    }
}
