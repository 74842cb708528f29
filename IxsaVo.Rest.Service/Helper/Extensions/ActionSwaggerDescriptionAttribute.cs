using System;

namespace IxsaVo.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// The action's place in the documentation: categories separated by '|', e.g. "Genel|Rest|Public".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ActionSwaggerDescriptionAttribute : Attribute
    {
        public ActionSwaggerDescriptionAttribute(string category, string description = "")
        {
            Category = category;
            Description = description;
        }

        public string Category { get; }
        public string Description { get; }
    }
}
