/*
 * Drives the loading of child schema items under a parent entity. For each matching node the
 * subclass builds the entity, the base links it to its parent, runs the subclass's child loaders
 * on it, and then calls an after-load hook. OnBeforeLoad runs once per parent before any node is
 * read, and the column reference loaders use it to reset their order counter.
 */
using System;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public abstract class XPathChildLoaderBase<T, TParent> : XPathLoaderBase
		where T : class, ISchemaEntity
		where TParent : class, ISchemaEntity
	{
		protected abstract T OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<TParent> source, XPathNavigator node);

		public override void Load(ILoadingContext context, ILoadingSource source)
		{
			if (context == null) throw new ArgumentNullException(nameof(context));
			if (source == null) throw new ArgumentNullException(nameof(source));

			base.Load(context, source);

			var ctx = GetLoadingContext(context);
			var src = this.GetLoadingSource<TParent>(source);
			OnBeforeLoad(ctx, src);

			T entity;
			foreach (XPathNavigator node in SelectNodes(context, source))
			{
				entity = OnLoadEntity(ctx, src, node);
				(entity as ISchemaChildEntity<TParent>).Parent = src.Parent;
				this.LoadChildren<T>(context, node, entity);
				OnAfterLoadEntity(ctx, src, node, entity);
			}
		}

		protected virtual void OnBeforeLoad(XPathLoadingContext context, XPathLoadingSource<TParent> source)
		{
		}

		protected virtual void OnAfterLoadEntity(XPathLoadingContext context, XPathLoadingSource<TParent> source, XPathNavigator node, T entity)
		{
		}
	}
}
