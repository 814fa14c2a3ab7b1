using System;

namespace Welririx.DataDistribution.SQLGenerators.Schemas
{
	/// <summary>
	/// Represents the unique identifier for a schema item
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{From}..{Change}..{Type.Name,nq}..{Name,nq}")]
	public class SchemaId : IEquatable<SchemaId>, ICloneable
	{
		private Source _from;
		/// <summary>
		/// Gets a value indicating what this schema was loaded from (for example: The origin or the delta)
		/// </summary>
		public Source From => _from;

		private Type _type;
		/// <summary>
		/// Gets a value indicating what type of object the schema represents (for example: table, column).
		/// </summary>
		public Type Type => _type;

		private DeltaChange _change;
		/// <summary>
		/// Gets a value indicating the change that has taken place in the delta database for this item.
		/// </summary>
		public DeltaChange Change => _change;

		private string _name;
		/// <summary>
		/// Gets the name of the schema item.
		/// </summary>
		public string Name => _name;

		/// <summary>
		/// Check for equality
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			return obj is SchemaId && (this == (SchemaId)obj);
		}

		/// <summary>
		/// Check for equality
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(SchemaId other)
		{
			return this == other;
		}

		/// <summary>
		/// Get the hash code representing this object
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// The four parts are combined with XOR, so equal ids always hash alike; Name must not
			// be null or this throws.
			return From.GetHashCode() ^
				Type.GetHashCode() ^
				Change.GetHashCode() ^
				Name.GetHashCode();
		}

		/// <summary>
		/// Check for equality
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static bool operator ==(SchemaId x, SchemaId y)
		{
			// Compares the four parts by value, so two separately created ids with the same parts
			// are the same dictionary key. Either argument being null throws here rather than
			// comparing.
			return
				x.From == y.From &&
				x.Type == y.Type &&
				x.Change == y.Change &&
				x.Name == y.Name;
		}

		/// <summary>
		/// Check for inequality
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public static bool operator !=(SchemaId x, SchemaId y)
		{
			return !(x == y);
		}

		private SchemaId()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SchemaId class
		/// </summary>
		/// <param name="from">Defines where this schema id was created from</param>
		/// <param name="type">Defines what type of schema id this is</param>
		/// <param name="change">Defines the change that created this SchemaId</param>
		/// <param name="name">Defines the name of this SchemaId.</param>
		public SchemaId(Source from, Type type, DeltaChange change, string name)
		{
			this._from = from;
			this._type = type;
			this._change = change;
			this._name = name;
		}

		/// <summary>
		/// Get a string representing this object
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Matches the DebuggerDisplay format, and is used in the duplicate key message when
			// indexing.
			return string.Format("{0}..{1}..{2}..{3}", this.From, this.Change, this.Type.Name, this.Name);
		}

		/// <summary>
		/// Creates a schema id based on the arguments provided.
		/// </summary>
		/// <param name="from">Defines where this schema id was created from</param>
		/// <param name="type">Defines what type of schema id this is</param>
		/// <param name="change">Defines the change that created this SchemaId</param>
		/// <param name="name">Defines the name of this SchemaId.</param>
		/// <returns></returns>
		public static SchemaId Create(Source from, Type type, DeltaChange change, string name)
		{
			return new SchemaId(from, type, change, name);
		}

		/// <summary>
		/// Creates a copy of this schema id specifying to move it to a different From.
		/// </summary>
		/// <param name="from"></param>
		/// <returns></returns>
		public SchemaId ChangeTo(Source from)
		{
			// Moving to any source other than Delta drops the change to None, since only the delta
			// records changes.
			var change = from == Source.Delta ? this.Change : DeltaChange.None;
			return ChangeTo(from, change);
		}

		/// <summary>
		/// Creates a copy of this schema id specifying to assign it a different DeltaChange
		/// </summary>
		/// <param name="change"></param>
		/// <returns></returns>
		public SchemaId ChangeTo(DeltaChange change)
		{
			return ChangeTo(this.From, change);
		}

		/// <summary>
		/// Creates a copy of this schema id specifying to move it to a different From and assign it a different DeltaChange.
		/// </summary>
		/// <param name="from"></param>
		/// <param name="change"></param>
		/// <returns></returns>
		public SchemaId ChangeTo(Source from, DeltaChange change)
		{
			// Even when nothing differs a fresh instance is returned, so callers always get an
			// object they own.
			if (change == this.Change && from == this.From)
			{
				return Clone();
			}

			return new SchemaId(from, this.Type, change, this.Name);
		}

		/// <summary>
		/// Create a duplicate of this object
		/// </summary>
		/// <returns></returns>
		public SchemaId Clone()
		{
			return new SchemaId(this.From, this.Type, this.Change, this.Name);
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
}
