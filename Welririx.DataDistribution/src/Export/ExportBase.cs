/*
 * Turns streamed query rows into XML. For each row, ExportBase opens an element named by
 * ElementName and hands a Transfer to the subclass's WriteRecord. WriteRecord copies columns into
 * attributes, CDATA children or split child elements on the shared XmlWriter. Initialize must run
 * before any export. The Transfer is built on the first row and then reused, because its
 * DataReceived wraps the live reader and so always shows the current row.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export
{
	public abstract class ExportBase : ExportReaderBase
	{
		#region Transfer
		public class Transfer
		{
			#region Enums
			public enum Capitalizations
			{
				Upper, Lower, Ignore
			}
			#endregion

			#region Mebers
			private DataReceived _dataReceived;
			private XmlWriter _writer;
			#endregion

			#region Properties
			public string ParentPath
			{
				get { return _dataReceived.ParentPath; }
			}
			public XmlWriter Writer
			{
				set { this._writer = value; }
			}
			#endregion

			public Transfer(DataReceived dataReceived, XmlWriter writer)
			{
				this._dataReceived = dataReceived;
				this._writer = writer;
			}

			public void SetValue(string attributeName, string columnName)
			{
				this.SetValue(attributeName, columnName, ExportBase.Transfer.Capitalizations.Ignore);
			}
            /// <summary>
            /// Trims the text and, when zeroIsBlank is set, writes an empty attribute for a column
            /// whose text is exactly "0".
            /// </summary>
            public void SetValue(string attributeName, string columnName, bool zeroIsBlank)
            {
                string value = this.GetString(columnName);

                if (value == null)
				{
                    value = "";
				}

                if (zeroIsBlank && value == "0")
                {
                    value = "";
                }

                _writer.WriteAttributeString(attributeName, value.Trim());
            }
			/// <summary>
			/// Unlike the zeroIsBlank overload this does not trim. Upper and Lower use the current
			/// culture's casing, and Ignore or any other value writes the text unchanged.
			/// </summary>
			public void SetValue(string attributeName, string columnName, Capitalizations capitalization)
			{
				switch (capitalization)
				{
					case Capitalizations.Lower:
						_writer.WriteAttributeString(attributeName, this.GetString(columnName).ToLower());
						break;
					case Capitalizations.Upper:
						_writer.WriteAttributeString(attributeName, this.GetString(columnName).ToUpper());
						break;
					case Capitalizations.Ignore:
						_writer.WriteAttributeString(attributeName, this.GetString(columnName));
						break;
					default:
						_writer.WriteAttributeString(attributeName, this.GetString(columnName));
						break;
				}
			}
			/// <summary>
			/// Starting a child element closes the record element's attribute list, so call this
			/// only after every attribute of the record is written.
			/// </summary>
			public void SetTextValue(string InnerElementName, string columnName)
			{
				_writer.WriteStartElement(InnerElementName);
				_writer.WriteCData(this.GetString(columnName));
				_writer.WriteEndElement();
			}
			public void SetValueExact(string attributeName, string value)
			{
				_writer.WriteAttributeString(attributeName, value);
			}
			public object GetValue(string columnName)
			{
				return _dataReceived[columnName];
			}
			/// <summary>
			/// Each character of separator is a split point. For example, "a; ;b" with ";" yields
			/// elements for "a" and "b". Blank pieces are skipped, but kept pieces are written
			/// untrimmed.
			/// </summary>
			public void ParseToElement(string columnName, string elementName, string attributeName, string separator)
			{
				string values = this.GetString(columnName);

				if (values == null)
				{
					values = "";
				}

				if (values != "")
				{
					string[] splits = (values).Split(separator.ToCharArray());

					foreach (string split in splits)
					{
						if (split.Trim() != "")
						{
							_writer.WriteStartElement(elementName);
							_writer.WriteAttributeString(attributeName, split);
							_writer.WriteEndElement();
						}
					}
				}
			}

			public void StartElement(string elementName)
			{
				_writer.WriteStartElement(elementName);
			}
			public void SetAttribute(string attributeName, string columnName)
			{
				_writer.WriteAttributeString(attributeName, this.GetString(columnName));
			}
			public void SetAttributeExact(string attributeName, string value)
			{
				_writer.WriteAttributeString(attributeName, value);
			}
			public void EndElement()
			{
				_writer.WriteEndElement();
			}

			/// <summary>
			/// Null and DBNull columns become empty text, so callers never see null. DateTime
			/// values use the fixed "yyyy-MM-dd HH:mm:ss" pattern and everything else uses
			/// ToString.
			/// </summary>
			private string GetString(string columnName)
			{
				object result = _dataReceived[columnName];

				string resultString = "";
				if (result != null)
				{
					if (result is DateTime)
					{
						resultString = Convert.ToDateTime(result).ToString("yyyy-MM-dd HH:mm:ss");
					}
					else
					{
						resultString = result.ToString();
					}
				}

				return resultString;
			}
		}
		#endregion
		
		#region Classed Variables
		protected XmlWriter _writer;
		protected Transfer _transfer;
        private Dictionary<string, ExportBase> _Children;
		private bool _includeAgencyObjects = false;
		#endregion
		
		#region Abstract Methods & Properties
		protected abstract string ElementName { get; }
		protected abstract void OnInitialize(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects);
		protected abstract void WriteRecord(Transfer transfer);
		#endregion
		
		#region Properties
		protected bool IncludeAgencyObjects
		{
			get
			{ return this._includeAgencyObjects; }
			set { this._includeAgencyObjects = value; }
		}
		protected Dictionary<string, ExportBase> Children
		{
			get 
			{ 
				if( _Children == null )
				{
					_Children = new Dictionary<string,ExportBase>();
				}

				return _Children; 
			}
		}
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// The element is opened before WriteRecord so its attributes land on this record.
		/// ExportReaderBase closes it through OnBaseEndRecord after the reader has advanced.
		/// </summary>
		protected override void OnBaseStartRecord(DataReceived dataReceived)
		{
			if (_transfer == null)
			{
				_transfer = new Transfer(dataReceived, _writer);
			}

			_writer.WriteStartElement(ElementName);
			WriteRecord(_transfer);
		}
		protected override void OnBaseEndRecord()
		{
			_writer.WriteEndElement();
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// The writer is stored and BaseInitialize creates the command before the OnInitialize hook
		/// runs, so the hook can rely on both.
		/// </summary>
		public void Initialize(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
			this._writer = writer;
			base.BaseInitialize(dataProvider);
			this._includeAgencyObjects = includeAgencyObjects;
			this.OnInitialize(_writer, dataProvider, includeAgencyObjects);
		}
		/// <summary>
		/// Also retargets an existing Transfer so later records go to the new writer. Before the
		/// first record there is no Transfer and only the field changes.
		/// </summary>
		public XmlWriter Writer
		{
			set
			{
				this._writer = value;
				if (_transfer != null)
				{
					_transfer.Writer = value;
				}
			}
		}
		#endregion
	}
}
