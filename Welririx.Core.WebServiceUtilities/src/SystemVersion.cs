using System;
using System.Xml.Serialization;

namespace Welririx.Core.WebServiceUtilities
{
    /// <summary>
    /// Holds the four parts of a System.Version as settable properties, giving a plain data object
    /// with a parameterless constructor that XML serialization can build.
    /// </summary>
    public class SystemVersion
    {
        private int m_Major;
        private int m_Minor;
        private int m_Build;
        private int m_Revision;

        public SystemVersion() { }

        /// <summary>
        /// Copies each part as is; Version reports -1 for Build or Revision when they were not
        /// given.
        /// </summary>
        public SystemVersion(Version ver)
        {
            this.Major = ver.Major;
            this.Minor = ver.Minor;
            this.Build = ver.Build;
            this.Revision = ver.Revision;
        }


        public int Major { get { return m_Major; } set { m_Major = value; } }
        public int Minor { get { return m_Minor; } set { m_Minor = value; } }
        public int Build { get { return m_Build; } set { m_Build = value; } }
        public int Revision { get { return m_Revision; } set { m_Revision = value; } }
    }
}
