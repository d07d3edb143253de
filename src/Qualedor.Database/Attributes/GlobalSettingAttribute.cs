/*
 * Marker for fields; it has no members, so only its presence can be tested.
 */
using System;

namespace Qualedor.Database.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class GlobalSettingAttribute : Attribute
    {
    }
}
