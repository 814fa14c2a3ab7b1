/*
 * Gathers GenericComponent snapshots of components into a list so they can be sent as XML. Each
 * Fill or AddRange call converts components through GenericComponent.Fill, which copies every
 * schema column and keeps only the primary key of component-valued members. The new snapshots are
 * appended without clearing earlier entries. WriteXml emits a Count element followed by one
 * Components element per snapshot.
 */
using Welririx.Core;
using Welririx.Core.Business;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Welririx.Core.WebServiceUtilities
{
	/// <summary>
	/// Collection of GenericComponents, a lightweight serializable collection of IComponents.
	/// </summary>
	[Serializable, XmlRoot("GenericComponentCollection")]
	public class GenericComponentCollection : IXmlSerializable
	{
		List<GenericComponent> m_list = new List<GenericComponent>();
		public GenericComponentCollection()
		{
		}

		public void Add(GenericComponent item)
		{
			m_list.Add(item);
		}

		public void AddRange(IComponentCollection collection)
		{
			foreach(IComponent item in collection)
			{
				GenericComponent gc = new GenericComponent();
				gc.Fill(item);
				Add(gc);
			}
		}

		#region IXmlSerializable Members

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("Count", m_list.Count.ToString());
			foreach(GenericComponent item in m_list)
			{
				// GenericComponent.WriteXml writes only child elements, so this wrapper gives each
				// snapshot its own element and keeps their Properties lists apart.
				writer.WriteStartElement("Components");
				item.WriteXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Same conversion as AddRange but returns a Result; nothing in the loop changes it from
		/// Success, so exceptions from Fill reach the caller.
		/// </summary>
		public Result Fill(IComponentCollection list)
		{
            Result result = Result.Success;
			foreach(IComponent item in list)
			{
				GenericComponent gc2 = new GenericComponent();
				gc2.Fill(item);
				Add(gc2);
			}
            return result;
		}

        /// <summary>
        /// Snapshots each named property of the component that holds an IComponent; null or
        /// non-component values are skipped, and null arguments return Success with nothing added.
        /// An exception ends the loop, keeps the snapshots added so far and is wrapped in an error
        /// Result.
        /// </summary>
        public Result Fill(string[] properties, IComponent component)
        {
            Result result = Result.Success;
            try
            {
                if ((properties != null) && (component != null))
                {
                    foreach (string propName in properties)
                    {
                        IComponent item = component.GetProperty(propName) as IComponent;
                        if (item != null)
                        {
                            GenericComponent gc2 = new GenericComponent();
                            gc2.Fill(item);
                            Add(gc2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = new Result(1000L, ResultSeverity.Error, ex);
            }
            return result;
        }
                
		public XmlSchema GetSchema()
		{
			// shouldn't need to do anything here since 
			// schema is manually generated at run time,
			// for most of the framework classes, and
			// XSD files are imported manually in other places.
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
		}
		#endregion
	}
}
