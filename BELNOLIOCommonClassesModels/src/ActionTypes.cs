namespace BELNOLIOCommonClasses.Models
{
    /// <summary>
    /// Integer action type codes, held as constants rather than an enum.
    /// </summary>
    public class ActionTypes
    {
        public const int Unknown = -1;
        public const int Standard = 0;
    }
}
