namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// This is utility options available to create the account profile
    /// </summary>
    public class OAMUtilityOption
    {
        //name of the utility 
        public string UtilityName { get; set; }
        //code for the utility
        public string UtilityCode { get; set; }
        //utlity commodity options listed
        public OAMCommodityOption[] CommodityOption { get; set; }
    }
}
