using System;

namespace Qualedor.Extensions.Attributes
{
    /// <summary>
    /// Represents an attribute reserved to a field, that holds the suffix of a number
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class SuffixAttribute : Attribute
    {
        public string Suffix { get; }

        public SuffixAttribute(string suffix)
        {
            Suffix = suffix;
        }
    }
}
