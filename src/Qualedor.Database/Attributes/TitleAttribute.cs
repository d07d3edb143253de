using System;

namespace Qualedor.Database.Attributes
{
    /// <summary>
    /// Represents an attribute reserved to a property and includes a title (a human readable label)
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class TitleAttribute : Attribute
    {
        /// <summary>
        /// A string with the title of the element
        /// </summary>
        public string Title { get; }
        
        /// <param name="title">A string that represents the title in Bulgarian</param>
        public TitleAttribute(string title)
        {
            // Stored without validation; AllowMultiple is false, so an element carries at most one
            // title.
            Title = title;
        }
    }
}
