using System.Collections.Generic;
using RegisterVACommon;
using RegisterVACommon.DataTypes;

namespace RegisterVAExcelPad.Mappings
{
    /// <summary>
    /// The pricelist settings as the module uses them. Set Instance to null to have them read
    /// again from Globals.Instance.PricelistSettings.
    /// </summary>
    public class PricelistSettings
    {
        static PricelistSettings instance;

        public static PricelistSettings Instance
        {
            get { return instance ?? (instance = new PricelistSettings { Pricelists = new List<PricelistSetting>(Globals.Instance.PricelistSettings) }); }
            set { instance = value; }
        }

        public List<PricelistSetting> Pricelists { get; private set; }
    }
}
