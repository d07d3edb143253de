using System;

namespace Qualedor.Database.Attributes
{
    /// <summary>
    /// Represents an attribute reserved to a property and holds its value type as System.Type
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ValueTypeAttribute : Attribute
    {
        /// <summary>
        /// The value type as <see cref="System.Type"/>
        /// </summary>
        public Type Type { get; }
        
        /// <param name="type">The type as <see cref="System.Type"/></param>
        public ValueTypeAttribute(Type type)
        {
            // Attribute arguments must be compile-time constants, so this is given as typeof(X) at
            // the usage site.
            Type = type;
        }
    }
}
