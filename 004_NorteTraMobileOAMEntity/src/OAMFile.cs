using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   A document or image file.
    /// </summary>
    public sealed class OAMFile
    {
        public OAMFile()
        {
        }

        public String Id { get; set; }

        public String Name { get; set; }

        public String Extension { get; set; }

        public Byte[] Data { get; set; }
    }
}
