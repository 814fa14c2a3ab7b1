using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Welririx.Core
{
	/// <summary>
	/// Facts about an assembly read through reflection.
	/// </summary>
	public class AssemblyReflector
	{
		private readonly Assembly m_oAssembly;

		public AssemblyReflector(Assembly oAssembly)
		{
			m_oAssembly = oAssembly;
		}

		/// <summary>
		/// The reflector of the assembly whose code calls this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static AssemblyReflector GetExecutingAssemblyReflector()
		{
			return new AssemblyReflector(Assembly.GetCallingAssembly());
		}

		public Version AssemblyVersion
		{
			get { return m_oAssembly.GetName().Version; }
		}
	}
}
