/*
 * A database-specific create statement stored as one XML element. Its platform attribute serves as
 * its id, so an owner holds at most one statement per platform. Values read from XML are set
 * without the dirty flag, and setting them through the properties marks the entity for saving.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Welririx.Deployment.Database;

namespace Welririx.MetaData.Repository
{
	public class CustomCreateStatement : Entity
	{
		public CustomCreateStatement(MetaDataRepository metaData, XPathNavigator values) : this(metaData)
		{
			string platform = values.GetAttribute("platform", "");
			Welririx.Deployment.Database.Platforms enumPlatform;
			// An unknown or empty platform falls back to the enum's default value instead of
			// throwing.
			if (!Enum.TryParse(platform, true, out enumPlatform))
				enumPlatform = default(Platforms);

			SetProperty("platform", enumPlatform, false);
			SetProperty("statement", values.GetAttribute("statement", ""), false);
		}

		public CustomCreateStatement(MetaDataRepository metaData) : base(metaData) { }
		#region Public Properties

		public Platforms Platform
		{
			get { return GetProperty<Platforms>("platform", ""); }
			set { SetProperty("platform", value); }
		}
		
		public string Statement
		{
			get { return GetProperty<string>("statement", ""); }
			set { SetProperty("statement", value); }
		}
		#endregion
		#region Protected Methods
		protected internal override string ElementName
		{
			get { return "customCreateStatement"; }
		}

		protected override void OnSave(XmlElement current)
		{
			current.SetAttribute("platform", this.Platform.ToString());
			current.SetAttribute("statement", this.Statement);
		}
		#endregion
		#region Base Overrides

		protected internal override string IdName
		{
			get { return "platform"; }
		}


		protected internal override string IdValue
		{
			// The id is the platform's enum name, which OnSave also writes, so the saved element
			// can be found again by its id.
			get { return this.Platform.ToString(); }
		}

		#region Overidden Public Methods
		public override Categories Category
		{
			get { return Categories.Folder; }
		}
		#endregion
		#endregion
	}
}
