namespace XamlStaticHelperNamespace
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xaml;
    
    [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    internal class _XamlStaticHelper
    {
        private static WeakReference schemaContextField;

        private static System.Collections.Generic.IList<Assembly> assemblyListField;

        internal static XamlSchemaContext SchemaContext
        {
            get
            {              
                XamlSchemaContext value = null;
                if ((_XamlStaticHelper.schemaContextField != null))
                {
                    value= ((XamlSchemaContext)(_XamlStaticHelper.schemaContextField.Target));
                    if ((value != null))
                    {
                        return value;
                    }
                }
                if ((_XamlStaticHelper.AssemblyList.Count > 0))
                {
                    value = new XamlSchemaContext(_XamlStaticHelper.AssemblyList);
                }
                else
                {
                    value = new XamlSchemaContext();
                }
                _XamlStaticHelper.schemaContextField = new WeakReference(value);
                return value;
            }
        }

        internal static System.Collections.Generic.IList<Assembly> AssemblyList
        {
            get
            {
                if ((_XamlStaticHelper.assemblyListField == null))
                {
                    _XamlStaticHelper.assemblyListField = _XamlStaticHelper.LoadAssemblies();
                }
                return _XamlStaticHelper.assemblyListField;
            }
        }
    
        private static System.Collections.Generic.IList<Assembly> LoadAssemblies()
        {
            System.Collections.Generic.IList<Assembly> list= new System.Collections.Generic.List<Assembly>();
            list.Add(_XamlStaticHelper.Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            list.Add(_XamlStaticHelper.Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            list.Add(_XamlStaticHelper.Load("System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            list.Add(_XamlStaticHelper.Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Data.OracleClient, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            list.Add(_XamlStaticHelper.Load("System.EnterpriseServices, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            list.Add(_XamlStaticHelper.Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            list.Add(_XamlStaticHelper.Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Web.Services, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            list.Add(_XamlStaticHelper.Load("System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            list.Add(_XamlStaticHelper.Load("Welririx.Deployment.Common, Version=8.4.0.1510, Culture=neutral, PublicKeyToken=null"));
            list.Add(_XamlStaticHelper.Load("Welririx.Deployment.Logging, Version=8.4.0.1510, Culture=neutral, PublicKeyToken=null"));
            list.Add(Assembly.GetExecutingAssembly());
            return list;
        }
    
        private static Assembly Load(string assemblyNameVal)
        {
            System.Reflection.AssemblyName assemblyName= new System.Reflection.AssemblyName (assemblyNameVal);
            byte[] tokenBytes = assemblyName.GetPublicKeyToken();
            Assembly loadVal= null;
            try
            {
                loadVal = Assembly.Load(assemblyName.FullName);
            }
            catch (Exception)
            {
                 System.Reflection.AssemblyName tempName= new System.Reflection.AssemblyName (assemblyName.Name);
                if ((tokenBytes != null))
                {
                    tempName.SetPublicKeyToken(tokenBytes);
                }
                loadVal = Assembly.Load(tempName);
            }
            return loadVal;
        }
    }
}
