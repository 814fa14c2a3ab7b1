namespace Welririx.MetaData.CodeGeneration.Generators.Business
{
	/// <summary>
	/// Provides switch-like semantics to to use for business object code generation.
	/// </summary>
	public static class GenerationOptionExensions
	{
		/// <summary>
		/// Returns true if the option specified if set.
		/// </summary>
		/// <param name="option">Specifies the variable being checked.</param>
		/// <param name="check">Specifies the checking bit-field value.</param>
		/// <returns><b>true</b> if the option specified was set.</returns>
		public static bool IsSet(this GenerationOption option, GenerationOption check)
		{
			bool found = false;

			// A zero value means every option is set, so GenerationOption 0 generates everything.
			if (option == 0)
			{
				found = true;
			}
			else if ((option & check) != 0)
			{
				found = true;
			}

			return found;
		}
	}
}
