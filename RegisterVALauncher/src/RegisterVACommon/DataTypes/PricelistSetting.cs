namespace RegisterVACommon.DataTypes
{
    public class PricelistSetting
    {
        public int Idx { get; set; }
        public string Code { get; set; }
        public bool Export { get; set; }
        /// <summary>Set when the list was not found in Visma at the last fetch.</summary>
        public bool Deleted { get; set; }
    }
}
