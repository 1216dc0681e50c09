/*
 * Thrown when AdkUtils has no company open; its message points the user to the settings.
 */
using System;

namespace RegisterVACommon.Exceptions
{
    public class NoCompanyOpenException : Exception
    {
        public NoCompanyOpenException()
            : base("Inget företag är öppet. Ange företagets mapp under Arkiv > Inställningar.")
        {
        }
    }
}
