using System;

namespace RegisterVAExcelPad.Attributes
{
    /// <summary>
    /// Names the licence feature that a module needs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string feature)
        {
            Feature = feature;
        }

        public string Feature { get; }
    }
}
