using System;

namespace Qualedor.Extensions.Attributes
{
    /// <summary>
    /// Represents an attribute reserved to a field, that holds the value a numbering starts from
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class InitialValueAttribute : Attribute
    {
        public int InitialValue { get; }

        public InitialValueAttribute(int initialValue)
        {
            InitialValue = initialValue;
        }
    }
}
