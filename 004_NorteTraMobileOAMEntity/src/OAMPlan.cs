/*
 * One offered plan: contract length and rate, descriptive text, an image and documents as OAMFile
 * values, and a market code.
 */
namespace NorteTra.MobileOAM.Entity
{
    public sealed class OAMPlan
    {
        public OAMPlan()
        {
        }        
        /// <summary>
        /// A string, not a number, so callers must parse it to do arithmetic.
        /// </summary>
        public string ContractLength { get; set; }
        public string Description { get; set; }
        public OAMFile[] Documents { get; set; }
        public string Id { get; set; }
        public OAMFile Image { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The rate's unit is kept apart in UnitOfMeasure.
        /// </summary>
        public decimal Rate { get; set; }
        public string UnitOfMeasure { get; set; }
        public string MarketCode { get; set; }
    }
}
