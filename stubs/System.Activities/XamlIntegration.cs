// Stand-in for System.Activities.XamlIntegration: the contract that the XAML build task's generated classes
// compile against (compiled expressions and their typed data contexts), and the loading of a workflow
// class's XAML. See Activities.cs.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xaml;
using System.Xml;
using System.Xml.Linq;

namespace System.Activities.XamlIntegration
{
    public interface ICompiledExpressionRoot
    {
        string GetLanguage();

        bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId);

        object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext);

        object InvokeExpression(int expressionId, IList<Location> locations);

        IList<string> GetRequiredLocations(int expressionId);

        Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences);
    }

    public abstract class CompiledDataContext
    {
        private readonly IList<Location> locations;
        private readonly IList<LocationReference> locationReferences;
        private readonly ActivityContext activityContext;

        protected CompiledDataContext(IList<LocationReference> locationReferences, ActivityContext activityContext)
        {
            this.locationReferences = locationReferences;
            this.activityContext = activityContext;
        }

        protected CompiledDataContext(IList<Location> locations)
        {
            this.locations = locations;
        }

        protected CompiledDataContext(IList<LocationReference> locationReferences)
        {
            this.locationReferences = locationReferences;
        }

        protected object GetVariableValue(int index)
        {
            return this.LocationAt(index).Value;
        }

        protected void SetVariableValue(int index, object value)
        {
            this.LocationAt(index).Value = value;
        }

        private Location LocationAt(int index)
        {
            return this.locations != null ? this.locations[index] : this.activityContext.GetLocation(this.locationReferences[index]);
        }

        protected virtual void GetValueTypeValues()
        {
        }

        protected virtual void SetValueTypeValues()
        {
        }

        protected Expression RewriteExpressionTree(Expression originalExpression)
        {
            return originalExpression;
        }

        public Location<T> GetLocation<T>(Func<T> getMethod, Action<T> setMethod, int expressionId, Activity compiledRootActivity, ActivityContext activityContext)
        {
            return new CompiledLocation<T>(getMethod, setMethod);
        }

        public Location<T> GetLocation<T>(Func<T> getMethod, Action<T> setMethod)
        {
            return new CompiledLocation<T>(getMethod, setMethod);
        }

        protected static object GetDataContextActivities(Activity compiledRoot, bool forImplementation)
        {
            return compiledRoot;
        }

        protected static CompiledDataContext[] GetCompiledDataContextCache(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return new CompiledDataContext[compiledDataContextCount];
        }

        private class CompiledLocation<T> : Location<T>
        {
            private readonly Func<T> getMethod;
            private readonly Action<T> setMethod;

            public CompiledLocation(Func<T> getMethod, Action<T> setMethod)
            {
                this.getMethod = getMethod;
                this.setMethod = setMethod;
            }

            public override T Value
            {
                get { return this.getMethod(); }
                set { this.setMethod(value); }
            }
        }
    }

    /// <summary>
    /// Loads a workflow class's XAML (the embedded resource "X.g.xaml" whose x:Class names it) into the instance, with Mono's
    /// System.Xaml: the root element's content becomes its Implementation. x:Members gives the order of the
    /// class's arguments in the scope its expressions see (without it, the order the class declares them);
    /// x:Class, the TextExpression settings (namespaces and assemblies for a compiler; the expressions here are
    /// compiled already) and the markup-compatibility namespaces named in mc:Ignorable are left out before loading,
    /// and the elements of the activities namespace are named by their clr-namespace (Mono's System.Xaml finds
    /// no generic type, such as ForEach(T), through an XmlnsDefinition).
    /// </summary>
    public static class ActivityXamlServices
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly XNamespace Compatibility = "http://schemas.openxmlformats.org/markup-compatibility/2006";
        private static readonly XNamespace Activities = "http://schemas.microsoft.com/netfx/2009/xaml/activities";
        private static readonly Dictionary<string, XNamespace> ActivityNamespaces = typeof(Activity).Assembly.GetExportedTypes()
            .Where(type => type.Namespace.StartsWith("System.Activities"))
            .GroupBy(type => type.Name.Split('`')[0])
            .ToDictionary(types => types.Key, types => (XNamespace)("clr-namespace:" + types.First().Namespace + ";assembly=System.Activities"));
        private static readonly Dictionary<System.Reflection.Assembly, Dictionary<string, string>> ResourcesByClass = new Dictionary<System.Reflection.Assembly, Dictionary<string, string>>();
        private static readonly Dictionary<Type, string[]> MemberOrders = new Dictionary<Type, string[]>();
        private static XamlSchemaContext schemaContext;

        public static void InitializeComponent(Type componentType, object componentInstance)
        {
            string resourceName;
            if (!XamlResources(componentType.Assembly).TryGetValue(componentType.FullName, out resourceName))
            {
                throw new InvalidOperationException("Resource not found: no .g.xaml of " + componentType.Assembly.GetName().Name + " has x:Class " + componentType.FullName);
            }

            XDocument document;
            using (Stream stream = componentType.Assembly.GetManifestResourceStream(resourceName))
            {
                document = XDocument.Load(stream);
            }

            XElement members = document.Root.Element(Xaml + "Members");
            if (members != null)
            {
                lock (MemberOrders)
                {
                    MemberOrders[componentType] = members.Elements(Xaml + "Property").Select(property => (string)property.Attribute("Name")).ToArray();
                }

                members.Remove();
            }

            document.Root.Attributes(Xaml + "Class").Remove();
            document.Root.Elements().Where(element => element.Name.LocalName.StartsWith("TextExpression.")).Remove();
            string ignorable = (string)document.Root.Attribute(Compatibility + "Ignorable");
            if (ignorable != null)
            {
                var ignored = ignorable.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(prefix => document.Root.GetNamespaceOfPrefix(prefix)).Where(ns => ns != null).ToList();
                document.Descendants().Where(element => ignored.Contains(element.Name.Namespace)).ToList().ForEach(element => element.Remove());
                document.Descendants().Attributes().Where(attribute => ignored.Contains(attribute.Name.Namespace) || attribute.Name == Compatibility + "Ignorable").ToList().ForEach(attribute => attribute.Remove());
            }

            foreach (XElement element in document.Root.Descendants().Where(element => element.Name.Namespace == Activities).ToList())
            {
                XNamespace clrNamespace;
                if (ActivityNamespaces.TryGetValue(element.Name.LocalName.Split('.')[0], out clrNamespace))
                {
                    if (document.Root.GetPrefixOfNamespace(clrNamespace) == null)
                    {
                        document.Root.SetAttributeValue(XNamespace.Xmlns + ("sa" + clrNamespace.NamespaceName.Length + "x" + document.Root.Attributes().Count()), clrNamespace.NamespaceName);
                    }

                    element.Name = clrNamespace + element.Name.LocalName;
                }
            }

            XamlSchemaContext context = schemaContext ?? (schemaContext = new XamlSchemaContext());
            var readerSettings = new XamlXmlReaderSettings { LocalAssembly = componentType.Assembly, AllowProtectedMembersOnRoot = true };
            using (XmlReader xmlReader = XmlReader.Create(new StringReader(document.ToString())))
            using (var xamlReader = new XamlXmlReader(xmlReader, context, readerSettings))
            {
                XamlServices.Transform(xamlReader, new XamlObjectWriter(context, new XamlObjectWriterSettings { RootObjectInstance = componentInstance }));
            }
        }

        /// <summary>The assembly's "X.g.xaml" resources by the x:Class of their root (a XAML file may be named other than its class).</summary>
        private static Dictionary<string, string> XamlResources(System.Reflection.Assembly assembly)
        {
            lock (ResourcesByClass)
            {
                Dictionary<string, string> resources;
                if (!ResourcesByClass.TryGetValue(assembly, out resources))
                {
                    resources = new Dictionary<string, string>();
                    foreach (string name in assembly.GetManifestResourceNames().Where(name => name.EndsWith(".g.xaml")))
                    {
                        using (XmlReader reader = XmlReader.Create(assembly.GetManifestResourceStream(name)))
                        {
                            reader.MoveToContent();
                            string className = reader.GetAttribute("Class", Xaml.NamespaceName);
                            if (className != null)
                            {
                                resources[className] = name;
                            }
                        }
                    }

                    ResourcesByClass[assembly] = resources;
                }

                return resources;
            }
        }

        /// <summary>The argument names of a workflow class in its x:Members order, or null.</summary>
        internal static string[] MemberOrder(Type componentType)
        {
            lock (MemberOrders)
            {
                string[] order;
                return MemberOrders.TryGetValue(componentType, out order) ? order : null;
            }
        }
    }
}
