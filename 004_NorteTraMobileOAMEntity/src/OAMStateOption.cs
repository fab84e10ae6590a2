namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// This is the state available for the account profile
    /// </summary>
    public class OAMStateOption
    {
        //name of the state listed
        public string StateName { get; set; }
        //code of the state listed
        public string StateCode { get; set; }
        //utility options listed based on the selected state
        public OAMUtilityOption[] UtilityOption { get; set; }
    }
}
