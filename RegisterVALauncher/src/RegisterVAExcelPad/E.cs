/*
 * Declares the Modules enum, whose Mappningar member carries a Module attribute.
 */
using RegisterVAExcelPad.Attributes;

namespace RegisterVAExcelPad
{
    public static class E
    {
        public enum Modules
        {
            [Module("MAPPNINGAR")]
            Mappningar
        }
    }
}
