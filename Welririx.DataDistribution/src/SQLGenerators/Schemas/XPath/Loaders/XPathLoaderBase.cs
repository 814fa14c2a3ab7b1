/*
 * Supplies the shared machinery for XPath loaders: selecting the nodes a loader handles, with an
 * optional sort, under either the document root or a parent node. It also creates entities with
 * their delta change, id and properties, indexes them in the context's entity dictionary, and runs
 * child loaders against each parent node. The compiled select expression and the child loader
 * array are built once per loader instance, so each child loader instance serves every parent this
 * loader produces.
 */
using System;
using System.Linq;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;
using StringSplitOptions = System.StringSplitOptions;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public abstract class XPathLoaderBase : Welririx.DataDistribution.SQLGenerators.Schemas.Loaders.LoaderBase
	{
		private const string DeltaChangeAttributeName = "Δ";
		private const string DeltaAttributeChangesAttributeName = "ΔAtts";

		private XPathExpression _itemLoadExpression = null;
		private ILoader[] _childLoaders = null;
		/// <summary>
		/// A flag is used instead of a null check on _childLoaders so that a null returned by
		/// ChildLoaders is cached as well.
		/// </summary>
		private bool _isChildLoadersCached = false;

		protected abstract XPathExpression SelectNodesExpression();

		protected virtual ILoader[] ChildLoaders => new ILoader[] { };

		protected virtual XPathNodeIterator SelectNodes(ILoadingContext context, ILoadingSource source)
		{
			if (context == null) throw new ArgumentNullException(nameof(context));

			var ctx = GetLoadingContext(context);
			XPathLoadingSourceBase src = null;
			if (source != null)
			{
				src = GetLoadingSource(source);
			}

			// Without a source the loader is top-level and selects from the whole document;
			// otherwise it selects relative to the parent node the source carries.
			if (source == null)
			{
				return ctx.Xml.Select(GetSelectNodesExpression());
			}

			return src.ParentNode.Select(GetSelectNodesExpression());
		}

		private XPathExpression GetSelectNodesExpression()
		{
			// The sort is attached only when the expression is first compiled, so SelectNodesSort
			// is consulted once per loader instance.
			if (_itemLoadExpression == null)
			{
				_itemLoadExpression = SelectNodesExpression();
				AddSelectNodesSort(_itemLoadExpression);
			}
			return _itemLoadExpression;
		}

		private void AddSelectNodesSort(XPathExpression expression)
		{
			if (expression == null) throw new ArgumentNullException(nameof(expression));

			XmlSortOrder sortOrder;
			XmlCaseOrder caseOrder;
			XmlDataType dataType;

			var sortExpression = SelectNodesSort(out sortOrder, out caseOrder, out dataType);
			// An empty or whitespace sort expression, which is the default, keeps document order.
			if (!string.IsNullOrWhiteSpace(sortExpression))
			{
				expression.AddSort(sortExpression, sortOrder, caseOrder, string.Empty, dataType);
			}
		}

		protected virtual string SelectNodesSort(out XmlSortOrder sortOrder, out XmlCaseOrder caseOrder, out XmlDataType dataType)
		{
			sortOrder = XmlSortOrder.Ascending;
			caseOrder = XmlCaseOrder.None;
			dataType = XmlDataType.Text;

			return "";
		}

		protected void LoadChildren<T>(ILoadingContext context, XPathNavigator node, T parent)
			where T : ISchemaEntity
		{
			if (context == null) throw new ArgumentNullException(nameof(context));
			if (node == null) throw new ArgumentNullException(nameof(node));
			if (parent == null) throw new ArgumentNullException(nameof(parent));

			// One source per parent node is shared by every child loader, so a data value set by
			// one child loader is seen by the next.
			ILoadingSource source = new XPathLoadingSource<T>(node, parent);
			if (!_isChildLoadersCached)
			{
				// The derived ChildLoaders getters build a new array on each call; caching the
				// array keeps the same child loader instances, along with their own cached
				// expressions.
				_childLoaders = ChildLoaders;
				_isChildLoadersCached = true;
			}

			if (_childLoaders != null)
			{
				foreach (var childLoader in _childLoaders)
				{
					childLoader.Load(context, source);
				}
			}
		}

		protected T CreateAndIndex<T>(ILoadingContext context, XPathNavigator node, Func<XPathNavigator, string> getEntityName, Action<T, XPathNavigator> assignProperties)
			where T : ISchemaEntity
		{
			if (context == null) throw new ArgumentNullException(nameof(context));
			if (node == null) throw new ArgumentNullException(nameof(node));
			if (getEntityName == null) throw new ArgumentNullException(nameof(getEntityName));

			var entity = Activator.CreateInstance<T>();
			// The delta change must be set before the id is built, because the id includes
			// entity.Change; in the other order, Delta entities would be indexed under the wrong
			// change.
			SetDeltaChange(context, node, entity);
			entity.Id = CreateId(context, node, entity, getEntityName);
			if (assignProperties != null)
			{
				assignProperties(entity, node);
			}

			this.Index(context, entity);

			return entity;
		}

		protected SchemaId CreateId(ILoadingContext context, XPathNavigator node, ISchemaEntity entity, Func<XPathNavigator, string> getEntityName)
		{
			if (context == null) throw new ArgumentNullException(nameof(context));
			if (node == null) throw new ArgumentNullException(nameof(node));
			if (entity == null) throw new ArgumentNullException(nameof(entity));
			if (getEntityName == null) throw new ArgumentNullException(nameof(getEntityName));

			string entityName;
			if (getEntityName != null)
			{
				entityName = getEntityName(node);
			}
			else
			{
				entityName = node.GetAttribute("name");
			}

			return SchemaId.Create(context.From, entity.GetType(), entity.Change, entityName);
		}

		protected void Index<T>(ILoadingContext context, T entity)
			where T : ISchemaEntity
		{
			if (context == null) throw new ArgumentNullException(nameof(context));
			if (entity == null) throw new ArgumentNullException(nameof(entity));

			try
			{
				// Entities is shared by all loaders in a load, so ids must be unique across every
				// entity type, source and change. A repeated id is rethrown with the key text, for
				// example Original..None..Column..T.C1.
				context.Entities.Add(entity.Id, entity);
			}
			catch (ArgumentException ex)
			{
				throw new ArgumentException(string.Format("An item with the same key has already been added to the context.Entities dictionary. Key='{0}'", entity.Id.ToString()), ex);
			}
		}

		private void SetDeltaChange(ILoadingContext context, XPathNavigator node, ISchemaEntity entity)
		{
			if (context == null) throw new ArgumentNullException(nameof(context));
			if (node == null) throw new ArgumentNullException(nameof(node));
			if (entity == null) throw new ArgumentNullException(nameof(entity));

			var change = DeltaChange.None;
			// Only Delta loads read the change attributes; in other loads the entity keeps the
			// Change it was created with.
			if (context.From == Source.Delta)
			{
				var av = node.GetAttribute(DeltaChangeAttributeName);

				// A blank Δ attribute leaves Change untouched. A value that isn't a DeltaChange
				// name, ignoring case, stops the load with a LoaderException.
				if (!string.IsNullOrWhiteSpace(av))
				{
					if (Enum.TryParse<DeltaChange>(av, true, out change))
					{
						entity.Change = change;
					}
					else
					{
						throw new LoaderException(string.Format("Unable to convert '{0}' to a DeltaChange enumeration value.", av));
					}
				}

				var aa = node.GetAttribute(DeltaAttributeChangesAttributeName) ?? "";
				if (!string.IsNullOrWhiteSpace(aa))
				{
					// For example, ' name, type ,,' yields name and type: the split drops empty
					// entries, the filter drops blank ones, and the rest are trimmed. The result
					// is lazy and is recomputed from the split array each time it is enumerated.
					var atts = aa.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					entity.AttributesChanged = atts.Where(a => !string.IsNullOrWhiteSpace(a)).Select(a => a.Trim());
				}
			}
		}

		protected XPathLoadingContext GetLoadingContext(ILoadingContext context)
		{
			var ctx = context as XPathLoadingContext;
			if (ctx == null)
			{
				throw new ArgumentNullException(nameof(context), $"context is not of type '{typeof(XPathLoadingContext).FullName}'");
			}
			return ctx;
		}

		protected XPathLoadingSource<T> GetLoadingSource<T>(ILoadingSource source)
			where T : ISchemaEntity
		{
			if (source == null) throw new ArgumentNullException(nameof(source));

			// The cast needs the exact type argument, because the generic class isn't covariant.
			// For that reason a child loader's parent type must equal the T its parent loader
			// passed to LoadChildren, as IColumnReferenceContainer does for indexes and foreign
			// keys.
			var src = source as XPathLoadingSource<T>;
			if (src == null)
			{
				throw new ArgumentNullException(nameof(source), $"Source is not a {typeof(XPathLoadingSource<>).Name} of type '{typeof(T).Name}'. Found: '{typeof(XPathLoadingSource<T>).FullName}'.");
			}
			return src;
		}

		protected XPathLoadingSourceBase GetLoadingSource(ILoadingSource source)
		{
			var src = source as XPathLoadingSourceBase;
			if (src == null)
			{
				throw new ArgumentNullException(nameof(source), $"source is not of type '{typeof(XPathLoadingSourceBase).FullName}'.");
			}
			return src;
		}
	}
}
