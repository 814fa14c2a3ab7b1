/*
 * Carries what a child loader needs about the node it runs under. This is the parent XPath node,
 * the parent entity in the typed subclass, and a small key-value store through which loaders
 * sharing the source pass counters between calls.
 */
using System;
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	/// <summary>
	/// Defines the context of a particular node
	/// </summary>
	public class XPathLoadingSourceBase : ILoadingSource
	{
		private IDictionary<string, object> _data = null;

		public XPathNavigator ParentNode { get; protected set; }

		public void SetDataValue(string key, object value)
		{
			// The store is created on first use, so sources that never hold data allocate none.
			if (_data == null)
			{
				_data = new Dictionary<string, object>();
			}

			if (!_data.ContainsKey(key))
			{
				_data.Add(key, value);
				return;
			}

			_data[key] = value;
		}

		public T GetDataValue<T>(string key)
		{
			if (_data == null)
			{
				_data = new Dictionary<string, object>();
			}

			// A missing key throws KeyNotFoundException and a value of another type throws
			// InvalidCastException; the column reference loaders set order in OnBeforeLoad before
			// reading it.
			return (T)_data[key];
		}

		public XPathLoadingSourceBase(XPathNavigator parentNode)
		{
			if (parentNode == null)
				throw new ArgumentNullException("parentNode");

			this.ParentNode = parentNode;
		}
	}

	public class XPathLoadingSource<TParent> : XPathLoadingSourceBase
		where TParent : ISchemaEntity
	{
		public TParent Parent { get; protected set; }

		public XPathLoadingSource(XPathNavigator parentNode, TParent parent) : base(parentNode)
		{
			if (parent == null)
				throw new ArgumentNullException("parent");

			this.Parent = parent;
		}
	}
}
