using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Contains information about the session a user has with the mobile apps
    /// </summary>
    public class PPCSession
    {
        /// <summary>
        /// The identity fields are readonly and set once in the constructor, so a new session is
        /// needed to change them.
        /// </summary>
        public readonly string SessionID;
        public readonly string ClientMachine;
        public readonly string ApplicationName;
        public readonly string ApplicationVersion;
        /// <summary>
        /// Unlike the other fields this can be changed after construction.
        /// </summary>
        public long AutoPayID { get; set;  }
        public readonly OAMBrandType Brand;

        /// <summary>
        /// Default constructor for the session object used by processing PPC payments
        /// </summary>
        /// <param name="machine">Unique identifier for the device</param>
        /// <param name="appName">Application name the session is being used for</param>
        /// <param name="version">Application version</param>
        /// <param name="brand">Brand of the application</param>
        public PPCSession(string machine, string appName, string version, OAMBrandType brand)
        {
            // An Unknown or unlisted brand leaves this empty, so the application name becomes "
            // MobileOAM" with a leading space.
            var brandName = string.Empty;
            switch (brand)
            {
                // DER is the only brand whose display name differs from its enum name.
                case OAMBrandType.DER:
                    brandName = "NorteTra";
                    break;
                case OAMBrandType.CPL:
                    brandName = "CPL";
                    break;
                case OAMBrandType.FCP:
                    brandName = "FCP";
                    break;
                case OAMBrandType.OBTEZO:
                    brandName = "OBTEZO";
                    break;
            }

            // Format "N" gives 32 hex digits with no hyphens, and a new value is made for every
            // session.
            SessionID = Guid.NewGuid().ToString("N");
            ClientMachine = machine;
            // For example, the CPL brand gives "CPL MobileOAM".
            ApplicationName = string.Format("{0} MobileOAM", brandName);
            ApplicationVersion = version;
            Brand = brand;
        }
    }
}
