namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// This is the utility commodity option available to create the account profile
    /// </summary>
    public sealed class OAMCommodityOption
    {
        //name of the utility commodity type
        public string Name { get; set; }
        //code of the utility commodity type
        public string Code { get; set; }
        //id of the utility commodity type
        public string Id { get; set; }
    }
}
