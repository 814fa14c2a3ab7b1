using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DotLiquid;
using DotLiquid.FileSystems;
using DotLiquid.NamingConventions;

namespace Welririx.MetaData.CodeGeneration
{
	/// <summary>A generator of source code; it writes its output when Generate is called.</summary>
	public interface ICodeGenerator
	{
		void Generate();
	}

	/// <summary>
	/// Renders a named template with variables; the name is found under Information.DefaultTemplateNamespace.
	/// </summary>
	public interface ITemplateGenerator
	{
		TemplateInformation Information { get; }

		/// <summary>Renders the template into the stream (UTF-8), leaving the stream open.</summary>
		void Generate(string template, IDictionary<string, object> variables, Stream output);

		string Generate(string template, IDictionary<string, object> variables);
	}

	/// <summary>Where a template generator looks for its templates.</summary>
	public class TemplateInformation
	{
		/// <summary>The namespace (resource name prefix) of the templates, e.g. "Welririx.MetaData.CodeGeneration.Templates".</summary>
		public string DefaultTemplateNamespace { get; set; }
	}

	/// <summary>String tests the generators use.</summary>
	public static class StringExtensions
	{
		public static bool IsNullOrWhitespace(this string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}
	}
}

namespace Welririx.MetaData.CodeGeneration.ViewModels
{
	/// <summary>A model a controller builds for the templates.</summary>
	public interface IViewModel
	{
	}
}

namespace Welririx.MetaData.CodeGeneration.Templates.Core
{
	/// <summary>
	/// Base of the view models: the templates read their public properties by their C# names
	/// (e.g. {{ view.Name }}, {% for p in view.LocalProperties %}).
	/// </summary>
	public abstract class TemplateAccessible : Drop
	{
	}
}

namespace Welririx.MetaData.CodeGeneration.Templates.TemplateGeneration.Generators.DotLiquidGeneration
{
	/// <summary>
	/// Renders DotLiquid templates embedded in this assembly: the template "X.Y" is the resource
	/// "&lt;DefaultTemplateNamespace&gt;.X.Y.liquid"; {% include 'X.Y' %} reads the same way.
	/// </summary>
	public class DotLiquidTemplateGenerator : ITemplateGenerator, IFileSystem
	{
		private static readonly Assembly s_oAssembly = typeof(DotLiquidTemplateGenerator).Assembly;

		public DotLiquidTemplateGenerator()
		{
			Information = new TemplateInformation { DefaultTemplateNamespace = "Welririx.MetaData.CodeGeneration.Templates" };
		}

		public TemplateInformation Information { get; private set; }

		public void Generate(string template, IDictionary<string, object> variables, Stream output)
		{
			byte[] abText = new UTF8Encoding(false).GetBytes(Generate(template, variables));
			output.Write(abText, 0, abText.Length);
		}

		public string Generate(string template, IDictionary<string, object> variables)
		{
			Template oTemplate;
			lock (s_oAssembly)
			{
				Template.NamingConvention = new CSharpNamingConvention();
				oTemplate = Template.Parse(ReadTemplate(template));
			}
			RenderParameters oParameters = new RenderParameters(System.Globalization.CultureInfo.InvariantCulture)
			{
				LocalVariables = Hash.FromDictionary(variables),
				Registers = Hash.FromAnonymousObject(new { file_system = this }),
				RethrowErrors = true
			};
			return oTemplate.Render(oParameters);
		}

		public string ReadTemplateFile(Context context, string templateName)
		{
			return ReadTemplate(templateName.Trim('\'', '"'));
		}

		private string ReadTemplate(string template)
		{
			string sName = Information.DefaultTemplateNamespace + "." + template + ".liquid";
			using (Stream oStream = s_oAssembly.GetManifestResourceStream(sName))
			{
				if (oStream == null)
				{
					throw new FileNotFoundException("No template " + sName + " in " + s_oAssembly.GetName().Name, sName);
				}
				using (StreamReader oReader = new StreamReader(oStream))
				{
					return oReader.ReadToEnd();
				}
			}
		}
	}
}
