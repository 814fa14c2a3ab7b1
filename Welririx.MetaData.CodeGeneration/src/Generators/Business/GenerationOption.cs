/*
 * Bit flags that choose which kinds of artifacts a business code generation run produces; values
 * are combined with bitwise OR and tested per bit.
 */
using System;

namespace Welririx.MetaData.CodeGeneration.Generators.Business
{
    #region GenerationOption

    [Flags]
    public enum GenerationOption
    {
        None = 0,
        BaseClass = 2,
        DerivedClass = 4,
        BaseInterface = 8,
        DerivedInterface = 16,
        Enumerations = 32,
        ErrorDefinitions = 64,
        /// <summary>
        /// Default is 2+8+32+64 = 106 and leaves out both derived bits, while All is 126.
        /// </summary>
        Default = BaseClass | BaseInterface | Enumerations | ErrorDefinitions,
        All = BaseClass | DerivedClass | BaseInterface | DerivedInterface | Enumerations | ErrorDefinitions
    }

    #endregion
}
