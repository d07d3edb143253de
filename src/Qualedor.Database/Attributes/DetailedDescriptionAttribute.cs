using System;

namespace Qualedor.Database.Attributes
{
    /// <summary>
    /// Representes an attribute reserved to a property and includes a detailed description
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DetailedDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Detailed description
        /// </summary>
        public string Description { get; }
        
        /// <param name="description">A string that represents a detailed description in Bulgarian</param>
        public DetailedDescriptionAttribute(string description)
        {
            // Stored as given; a null or empty description is not rejected here.
            Description = description;
        }
    }
}
