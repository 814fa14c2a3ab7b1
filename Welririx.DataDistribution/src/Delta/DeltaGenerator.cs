/*
 * Compares two XML documents and writes an XML delta that lists the elements added, the elements
 * deleted and the elements whose attributes changed, raising events and keeping counts along the
 * way. The static entry points pick a customizations object by delta type and wrap files or
 * streams. The instance DiffDocuments first runs each input through DeltaPreprocessor, which
 * stamps every element with an identity key, turns CDATA into placeholder elements and sorts
 * siblings, so the two sorted streams can be walked together like a merge. DiffElementSequence
 * compares the current sibling on each side, recurses into matches and records subtrees found on
 * one side only. Elements being visited sit on parallel tag and attribute stacks, and an ancestor
 * is written to the delta only when something below it is first recorded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using Welririx.DataDistribution.Delta.Customizations;


namespace Welririx.DataDistribution.Delta
{
	/// <summary>
	/// Instance fields hold the state of one compare, so an instance runs one compare at a time;
	/// Dispose closes any readers or writer still held if a compare stopped partway.
	/// </summary>
	public class DeltaGenerator : IDisposable
	{
		/// <summary>
		/// Pushed as the tag name for CDATA placeholders; '#' cannot appear in an XML name, so no
		/// real element matches it.
		/// </summary>
		private static readonly String _CDataFlag = "#CDATA";
		/// <summary>
		/// Key under which a CDATA placeholder's text is kept in its attribute dictionary, read
		/// back when writing the CDATA section or building debug paths and event args.
		/// </summary>
		private static readonly String _CDataTextAttributeName = "CDataText";
		/// <summary>
		/// Cache key for the element-wide default include flag in _ComparedAttributes; '@' cannot
		/// appear in an XML attribute name, so it never clashes with a real attribute.
		/// </summary>
		private static readonly String _DefaultAttributeIncludeKey = "@default";

        /// <summary>
        /// Defines available types of deltas
        /// </summary>
        public enum DeltaTypes : int
        {
			/// <summary>
			/// Delta for Welririx MetaData file
			/// </summary>
			MetaData,	
			/// <summary>
			/// Delta for Welririx MetaData Paths file
			/// </summary>
			MetaDataPaths, 
			/// <summary>
			/// Delta for Database Schema file
			/// </summary>
			DatabaseSchema,
			/// <summary>
			/// Delta for Access Control information
			/// </summary>
			AccessControl,
			/// <summary>
			/// Delta for Access Control information looking up by Name attributes
			/// </summary>
			AccessControlByName,
			/// <summary>
			/// Delta for Default Import Data
			/// </summary>
			DefaultImportData,
			/// <summary>
			/// Delta for General purposes which includes all nodes in the compare.
			/// </summary>
			General,
            /// <summary>
            /// Special Delta for Migration Customization files
            /// </summary>
            Migration,
            /// <summary>
            /// Delta for Schema Sync
            /// </summary>
            SchemaSynchronization,
            /// <summary>
            /// Delta for Agency access assignments
            /// </summary>
            AgencyAccessControl
		 }


		// ***********************************************************
		//  Initialization
		// ***********************************************************
		private static IDeltaCustomizations GetDeltaCustomizations(DeltaTypes type)
		{
			IDeltaCustomizations deltaCustomizations = null;
			// Each delta type maps to a singleton, and the object returned serves as key
			// generator, node filter, attribute filter, comparer, copy-through source and
			// child-inclusion filter for the whole compare. A value outside the enum, such as a
			// cast integer, reaches the default and throws.
			switch (type)
			{
				case DeltaTypes.MetaData: 					
					deltaCustomizations = WelririxMetaDataDeltaCustomizations.Instance;
					break;
				case DeltaTypes.AccessControl: 					
					deltaCustomizations = AccessControlCustomizations.Instance;
					break;
				case DeltaTypes.AccessControlByName: 					
					deltaCustomizations = AccessControlByNameCustomizations.Instance;
					break;
				case DeltaTypes.MetaDataPaths: 					
					deltaCustomizations = WelririxMetaDataPathsDeltaCustomizations.Instance;
					break;
				case DeltaTypes.DatabaseSchema: 					
					deltaCustomizations = DatabaseSchemaCustomizations.Instance;
					break;
				case DeltaTypes.DefaultImportData: 					
					deltaCustomizations = DefaultImportDataCustomizations.Instance;
					break;
				case DeltaTypes.General: 					
					deltaCustomizations = GeneralCustomizations.Instance;
					break;
                case DeltaTypes.Migration:
                    deltaCustomizations = MigrationCustomizations.Instance;
                    break;
                case DeltaTypes.SchemaSynchronization:
                    deltaCustomizations = SynchronizationSchemaDeltaCustomizations.Instance;
                    break;
                case DeltaTypes.AgencyAccessControl:
                    deltaCustomizations = AgencyAccessControlCustomizations.Instance;
                    break;
				default:
					 throw new NotImplementedException(
						String.Format("'{0}' has not been implemented.", type));
			}
			return deltaCustomizations;
		}



        // ***********************************************************
        //  Helpers
        // ***********************************************************
        private static void CloseStream(TextWriter writer)
        {
            // A null writer means it was never opened, for example because an earlier constructor
            // threw, so it is skipped.
            if (writer != null)
            {
                writer.Close();
                writer.Dispose();
            }
        }

        private static void CloseStream(TextReader reader)
        {
            if (reader != null)
            {
                reader.Close();
                reader.Dispose();
            }
        }

        /// <summary>
        /// Compares two files, outputting the delata to a third file.
        /// </summary>
        /// <param name="updatedFileName">The updated file.</param>
        /// <param name="originalFileName">The original file.</param>
        /// <param name="deltaFileName">The delta file.</param>
        /// <param name="type">Which delta customizations to use.</param>
        public static void DiffDocuments(String updatedFileName, String originalFileName, String deltaFileName, DeltaTypes type)
        {
            // Declared outside the try so that finally can close whichever streams were opened; if
            // the second reader's constructor throws, the first reader is still closed.
            TextReader originalStream = null;
            TextReader updatedStream = null;
            TextWriter deltaStream = null;

            try
            {
                originalStream = new StreamReader(originalFileName);
                updatedStream = new StreamReader(updatedFileName);
                deltaStream = new StreamWriter(deltaFileName);

                DiffDocuments(updatedStream, originalStream, deltaStream, type);
            }
            finally
            {
                CloseStream(deltaStream);
                CloseStream(updatedStream);
                CloseStream(originalStream);
            }
        }

        /// <summary>
        /// Compares two document streams, outputting the delta to a third stream.  Contains extensive logic
        /// to manage and check for errors.  This method throws exceptions on failures.
        /// </summary>
        /// <param name="updatedStream">The updated file to commpare somes as to be passed as TextReader as its validation process requires xml creation process using given stream</param>
        /// <param name="originalStream">The original file.</param>
        /// <param name="deltaStream">The delta file.</param>
        /// <param name="type">Which delta customizations to use.</param>
        public static void DiffDocuments(TextReader updatedStream, TextReader originalStream, TextWriter deltaStream, DeltaTypes type)
        {
            // Gathers one message per duplicate key reported by the events below; the compare
            // keeps going on duplicates, and the failure is raised only after the whole delta has
            // been written.
            StringBuilder duplicates = new StringBuilder();

            DeltaGenerator generator = new DeltaGenerator();
            // Adds the list of changed attribute names to each change record, while the identity
            // key attributes stamped during preprocessing are left out of the output.
            generator.IncludeChangedAttributeNames = true;
            generator.ShowIdentityKeysInDelta = false;

            IDeltaCustomizations deltaCustomizations = GetDeltaCustomizations(type);

            // With XmlResolver set to null, the readers do not fetch external DTDs or entities
            // while the preprocessor loads them.
            using (XmlTextReader original = new XmlTextReader(originalStream), updated = new XmlTextReader(updatedStream))
            {
                original.XmlResolver = null;
                updated.XmlResolver = null;

                // Not disposed here, because the instance compare closes the writer when it
                // finishes writing the delta.
                XmlTextWriter delta = new XmlTextWriter(deltaStream);
                delta.Formatting = Formatting.Indented;

                generator.DuplicateOriginalNode += delegate(object s, DeltaEventArgs args)
                {
                    duplicates.AppendLine(String.Format("Original has duplicate key \"{1}\" at the following path:\r\n{0}", args.PrettyDebugPath, args.IdentityKey));
                };

                generator.DuplicateUpdatedNode += delegate(object s, DeltaEventArgs args)
                {
                    duplicates.AppendLine(String.Format("Updated has duplicate key \"{1}\" at the following path:\r\n{0}", args.PrettyDebugPath, args.IdentityKey));
                };

                generator.AddedNode += delegate(object s, DeltaEventArgs args)
                {

                };

                generator.DeletedNode += delegate(object s, DeltaEventArgs args)
                {

                };

                generator.AttributesChanged += delegate(object s, DeltaEventArgs args)
                {

                };
                generator.DiffDocuments(original, updated, delta, deltaCustomizations);
                original.Close();
                updated.Close();
            }


            // Duplicate keys are fatal for this entry point, even though the delta output has
            // already been produced at this point.
            if (duplicates.Length > 0)
                throw new Exception("Unable to generate delta successfully, the delta process encountered duplicate elements. \r\ndelta file: "
                    + deltaStream + "\r\n\r\n" + duplicates.ToString());
        }

		// ***********************************************************
		//  Members
		// ***********************************************************

		// *********************************
		//  Helper Members
		// *********************************
		/// <summary>
		/// Do the actual comparison and generation of the delta ouput.  You must 
		/// assign the original and updated XML streams as well as the stream for the
		/// Delta XML output.  This method burns the three streams, so you cannot reuse them.
		/// </summary>
		/// <param name="original">The original XML stream.</param>
		/// <param name="updated">The updated XML stream.</param>
		/// <param name="delta">The delta stream to write with the delta.</param>
        /// <param name="customizations">The comparison customizations.</param>
        public void DiffDocuments(XmlReader original, XmlReader updated, XmlWriter delta, IDeltaCustomizations customizations)
		{
			// Lock this object and ensure we aren't already in the critical section.
			lock (this)
			{
				// Only the check-and-set is locked; the compare itself runs outside the lock, and
				// the flag keeps a second caller out until it is cleared at the end.
				if (_InCompare)
				{
					throw new InvalidOperationException("Compare is in process on this object.");
				}
				_InCompare = true;
			}
			
			string originalSortedFilename, updatedSortedFilename;
			// Both inputs are replaced by readers over sorted temp files in which each element
			// carries an identity key attribute and CDATA sections are placeholder elements; the
			// merge below depends on that sort order.
			_Original = DeltaPreprocessor.Preprocess(original, customizations, customizations, out originalSortedFilename);
			_Updated = DeltaPreprocessor.Preprocess(updated, customizations, customizations, out updatedSortedFilename);
			_Delta = delta;

			_TagNameStack = new List<string>();
			// The read-only views wrap the live stacks and are handed to event handlers, so they
			// show the stack as it stands at the moment each event fires.
			_ReadOnlyTagNameStack = _TagNameStack.AsReadOnly();
			_AttributeStack = new List<IDictionary<string, string>>();
			_ReadOnlyAttributeStack = _AttributeStack.AsReadOnly();
			_OutputDepth = 0;
			// The attribute filter cache is rebuilt on every compare, since the customizations may
			// differ between calls.
			_ComparedAttributes = new Dictionary<string, IDictionary<string, bool>>();

			// The same customizations object fills every role.
			_AttributeCompareFilter = customizations; 
			_AttributeCopyThrough = customizations;
			_IncludeChildrenDeltaFilter = customizations;
			_AttributeComparer = customizations;

			// clear counters
			_DeletedTreeCount = 0;
			_DeletedNodeCount = 0;
			_AddedTreeCount = 0;
			_AddedNodeCount = 0;
			_ChangedNodeCount = 0;

			// Puts each reader on its root element, skipping the declaration, comments and
			// whitespace. The first MoveToNextElement in DiffElementSequence then returns true
			// without moving, so the two roots are compared as a sequence of one.
			MoveToNextElement(_Original);
			MoveToNextElement(_Updated);
			// A null writer is allowed: the walk still runs, counts and raises events, but writes
			// nothing.
			if (_Delta != null)
			{
				_Delta.WriteStartDocument();
				_Delta.WriteStartElement(DeltaConstants.DeltaRootNodeTagName);
			}
            DiffElementSequence(false);
            if (_Delta != null)
			{
				_Delta.WriteEndElement();
				_Delta.WriteEndDocument();
				_Delta.Close();
			}

			_Original.Close();
			_Updated.Close();
			_Delta = null;
			_Original = null;
			_Updated = null;

			// With Debug set, the sorted temp files stay on disk so they can be inspected.
			if (!Debug)
			{
				if (File.Exists(originalSortedFilename))
				{
					File.Delete(originalSortedFilename);
				}
				if (File.Exists(updatedSortedFilename))
				{
					File.Delete(updatedSortedFilename);
				}
			}

			_InCompare = false;
		}

		private void DiffElementSequence(bool forceDeltaInclusion)
		{
			// Merges one level of siblings. The previous-name locals belong to this call, so the
			// order and duplicate checks only compare siblings under the same parent. Each pass
			// matches both current elements, takes the original one as deleted, or takes the
			// updated one as added. The loop ends when both readers reach the parent's end tag or
			// EOF.
			String previousOriginalNameAttributeValue = null;
			String previousDestNameAttributeValue = null;
			String previousOriginalTagName = null;
			String previousDestTagName = null;
            bool forceChildDeltaInclusion;
			
			while (true)
			{
				bool originalExists = MoveToNextElement(_Original);
				bool updatedExists = MoveToNextElement(_Updated);

				int compareResult;
				// Once one side has run out, each element left on the other side becomes a delete
				// (-1) or an add (1) without any name comparison.
				if (originalExists)
				{
					if (updatedExists)
					{
						compareResult = CompareAndCheckElementNames(ref previousOriginalNameAttributeValue, ref previousDestNameAttributeValue,
							ref previousOriginalTagName, ref previousDestTagName);
					}
					else
					{
						compareResult = -1;
					}
				}
				else
				{
					if (!updatedExists)
					{
						break;
					}
					compareResult = 1;
				}

                if (compareResult == 0)
				{
					// Pushed from the updated reader with copy-through applied, so the recorded
					// element shows the updated attributes plus the configured original values.
					PushCurrentElement(false, false);
					
					// Compare attributes
					bool attributesChanged = DiffAttributes(forceDeltaInclusion);
                    // Force child delta inclusion
                    forceChildDeltaInclusion = attributesChanged && _IncludeChildrenDeltaFilter.ForceIncludeChildrenInDelta(_Updated.Name);
					DiffChildren(forceChildDeltaInclusion);
					
					// Popped after the children so that _OutputDepth closes any delta element
					// opened for this level.
					PopElement();

					// Each reader stands on this element's end tag, or on the element itself if it
					// was empty; Read steps past it to the next sibling.
					_Original.Read();
					_Updated.Read();
				}
				else if (compareResult < 0)
				{
					// Only the original advances, so the current updated element is compared again
					// with the next original sibling. The tree count counts subtree roots, while
					// RecordDeletedNode counts every element.
					ProcessDeletedNodeRecursive();
					_DeletedTreeCount++;
					_Original.Read();
				}
				else if (compareResult > 0)
				{
					ProcessAddedNodeRecursive();
					_AddedTreeCount++;
					_Updated.Read();
				}
			}
		}

		private bool DiffAttributes(bool forceDeltaInclusion)
		{
			// Both readers stand on the matched element. Example with every attribute compared:
			// original a=1 b=2 and updated a=1 c=3. Pass 1 flags b when the comparer rates 2
			// against null as different. Pass 2 flags c because the original lacks it. The names
			// recorded are then "b, c".
			string elementName = _Original.Name;
			// The scratch list is shared across elements, so it must be cleared before each one.
			_AttributesChangedScratchList.Clear();

			//
			// Pass 1: Iterate over the original attributes to find all attributes that have
			//         changed.
			//
			for (int i = 0; i < _Original.AttributeCount; i++)
			{
				_Original.MoveToAttribute(i);
				string originalAttributeName = _Original.Name;
				if (ShouldCompareAttributes(_ReadOnlyTagNameStack, elementName, originalAttributeName))
				{
					string originalValue = _Original.Value;
					string updatedValue = _Updated.GetAttribute(originalAttributeName);
					if (_AttributeComparer.CompareAttributes(elementName, originalAttributeName, originalValue, updatedValue) != 0)
					{
						_AttributesChangedScratchList.Add(originalAttributeName);
					}
				}
			}
			// Returns the reader from its attributes to the element node, because later code uses
			// Name, IsEmptyElement and Read on the element.
			_Original.MoveToElement();

			//
			// Pass 2: Iterate over the updated attributes to find all attributes that weren't found
			//         in the original and find all attributes that just exist in the updated(new).
			//
			for (int i = 0; i < _Updated.AttributeCount; i++)
			{
				_Updated.MoveToAttribute(i);
				string updatedAttributeName = _Updated.Name;
				// If not already flagged in the first pass
				if (!_AttributesChangedScratchList.Contains(updatedAttributeName))
				{
					if (ShouldCompareAttributes(_ReadOnlyTagNameStack, elementName, updatedAttributeName))
					{
						string updatedValue = _Updated.Value;
						string originalValue = _Original.GetAttribute(updatedAttributeName);
						// Here updatedValue comes from an existing attribute, so the XOR is true
						// exactly when the original lacks the attribute, and it is flagged without
						// calling the comparer.
						if (originalValue == null ^ updatedValue == null || _AttributeComparer.CompareAttributes(elementName, updatedAttributeName, originalValue, updatedValue) != 0)
						{
							_AttributesChangedScratchList.Add(updatedAttributeName);
						}
					}
				}
			}
			_Updated.MoveToElement();

			// Returning true is what lets DiffElementSequence force children into the delta; the
			// forced unchanged case returns false, so the force does not spread.
			if (_AttributesChangedScratchList.Count > 0)
			{
				RecordAttributesChanged(_AttributesChangedScratchList);
				return true;
			}
			else
			{
				if (forceDeltaInclusion)
				{
                    // don't compare, but ensure it is included in the deltas
					RecordUnchanged();
					return false;
				}
				else
				{
					// all attributes are unchanged for the given element
					return false;
				}
			}
		}
		
		private void DiffChildren(bool forceDeltaInclusion)
		{
			// There are four cases by emptiness. If both are empty, there is nothing to do. If
			// only the updated element has children, all of them are adds. If only the original
			// has children, all of them are deletes. If both have children, both readers step
			// inside and the child sequences are merged. Each one-sided case raises the tree count
			// once for the whole set of children.
			if (_Original.IsEmptyElement)
			{
				if (_Updated.IsEmptyElement)
				{
					// no children in either original or updated
					return;
				}
				else
				{
					_AddedTreeCount++;
					// Children in Updated
					ProcessAddedChildren();
					return;
				}
			}
			else
			{
				if (_Updated.IsEmptyElement)
				{
					_DeletedTreeCount++;
					// Children in Original
					ProcessDeletedChildren();
					return;
				}
				else
				{
					// Read moves from the start tag to the first child node, and
					// DiffElementSequence skips text and whitespace until it reaches an element.
					_Updated.Read();
					_Original.Read();
				}
			}
			DiffElementSequence(forceDeltaInclusion);
		}

		private void ProcessAddedNodeRecursive()
		{
			// Recording before the children writes this element's start tag with the add marker;
			// each added descendant is then pushed, marked and written beneath it.
			PushCurrentElement(false, true);
			RecordAddedNode();
			ProcessAddedChildren();
			PopElement();
		}

		private void ProcessAddedChildren()
		{
			if (!_Updated.IsEmptyElement)
			{
				_Updated.Read();
				// The loop ends on the parent's end tag, where MoveToNextElement returns false;
				// the caller's Read then steps past that end tag.
				while (MoveToNextElement(_Updated))
				{
					ProcessAddedNodeRecursive();
					_Updated.Read();
				}
			}
		}

		private void ProcessDeletedNodeRecursive()
		{
			// Deleted elements are taken from the original reader, with copy-through applied.
			PushCurrentElement(true, false);
			RecordDeletedNode();
			ProcessDeletedChildren();
			PopElement();
		}

		private void ProcessDeletedChildren()
		{
			if (!_Original.IsEmptyElement)
			{
				_Original.Read();

				while (MoveToNextElement(_Original))
				{
					ProcessDeletedNodeRecursive();
					_Original.Read();
				}
			}
		}

		private void PushCurrentElement(bool deleted, bool added)
		{
			// Deleted elements come from the original reader, while matched and added ones come
			// from the updated reader.
			XmlReader parenttree = (deleted) ? _Original : _Updated;

			// CDATA placeholders made during preprocessing are stacked as the CDATA flag together
			// with their text, not as elements.
			bool isCData = (parenttree.Name == DeltaUtilities.CDataPlaceholderTag);

			IDictionary<String, String> attributes = new Dictionary<String, String>(parenttree.AttributeCount);
			_AttributeStack.Add(attributes);

			if (isCData)
			{
				_TagNameStack.Add(_CDataFlag);
				attributes.Add(_CDataTextAttributeName, parenttree.GetAttribute(DeltaUtilities.CDataPlaceholderValueAttributeName));
			}
			else
			{
				_TagNameStack.Add(parenttree.Name);

				for (int i = 0; i < parenttree.AttributeCount; i++)
				{
					parenttree.MoveToAttribute(i);
					string attributeName = parenttree.Name;
					string attributeValue = parenttree.Value;
					// The identity keys stamped by preprocessing are dropped unless
					// ShowIdentityKeysInDelta is set.
					if (_ShowIdentityKeysInDelta || attributeName != DeltaUtilities.IdentityKeyAttributeName)
					{
						attributes.Add(attributeName, attributeValue);
					}
				}
				// Needed before the Name lookup below; otherwise Name would return the last
				// attribute's name instead of the element's.
				parenttree.MoveToElement();

				// Matched and deleted elements both come here. Only adds skip copy-through,
				// because they have no original element to copy from.
				if (!added)
				{
					IList<String> attributesToBeCopiedThrough = this._AttributeCopyThrough.GetAttributesCopiedFromOriginalToChangeDelta(parenttree.Name);
					if (attributesToBeCopiedThrough != null)
					{
						String origValue;
						foreach (String attributeToBeCopiedThrough in attributesToBeCopiedThrough)
						{
							// An attribute missing from the original is stored with a null value.
							origValue = this._Original.GetAttribute(attributeToBeCopiedThrough);
							attributes[attributeToBeCopiedThrough] = origValue;
						}
					}

                    // copy original's attribute name to change Delta
                    IDictionary<String, String> newAttrNamesForAttributesToBeCopiedThrough =
                        this._AttributeCopyThrough.GetAttributesCopiedFromOriginalToChangeDeltaWithNewName(parenttree.Name);
                    // Renamed copies run only when the element kept at least one attribute.
                    // Example: a map Name→OldName sets OldName to the original's Name value,
                    // replacing any OldName already taken from the updated element.
                    if (newAttrNamesForAttributesToBeCopiedThrough != null && attributes.Count > 0)
					{
                        String oldAttrName, newAttrName;
                        String origValue;
                        foreach(KeyValuePair<String, String> entry in newAttrNamesForAttributesToBeCopiedThrough)
						{
                            oldAttrName = entry.Key;
                            newAttrName = entry.Value;

                            origValue = this._Original.GetAttribute(oldAttrName);

							if (!attributes.ContainsKey(newAttrName))
							{
                                attributes.Add(newAttrName, origValue);
							}
							else
							{
                                attributes[newAttrName] = origValue;
							}
						}
					}
				}
			}
		}

		private void PopElement()
		{
			// Read before the removal, since the check looks at the top of the stack.
			bool currentIsCData = this.IsCurrentNodeCData();

			_TagNameStack.RemoveAt(_TagNameStack.Count - 1);
			_AttributeStack.RemoveAt(_AttributeStack.Count - 1);
			// A level was written to the delta exactly when _OutputDepth is larger than the stack
			// size left after the removal. Example: with a stack of 3 and a depth of 3, the pop
			// leaves 2, so one end tag is written and the depth drops to 2. Levels that were never
			// written close nothing.
			if (_OutputDepth > _TagNameStack.Count)
			{
				_OutputDepth--;
				// A CDATA level was written as a self-contained section, so it has no end tag.
				if (_Delta != null && !currentIsCData)
				{
					_Delta.WriteEndElement();
				}
			}
		}

		private void RecordAttributesChanged(List<string> changedList)
		{
			// The ancestry must be written first so that the changed-names attribute lands on this
			// element's start tag, before any child content.
			_ChangedNodeCount++;
			RecordAncestry(DeltaConstants.ChangeAttributesDeltaValue);
			string attributeNames = String.Join(", ", changedList.ToArray());
			if (_IncludeChangedAttributeNames && _Delta != null)
				_Delta.WriteAttributeString(DeltaConstants.ChangedAttributesAttributeName, attributeNames);

			OnAttributesChanged(changedList);
		}

		private void RecordUnchanged()
		{
			RecordAncestry(DeltaConstants.AncestorChangedDeltaValue);
		}

		private void RecordAddedNode()
		{
			_AddedNodeCount++;
			RecordAncestry(DeltaConstants.AddDeltaValue);
			OnAddedNode();
		}

		private void RecordDeletedNode()
		{
			_DeletedNodeCount++;
			RecordAncestry(DeltaConstants.DeleteDeltaValue);
			OnDeletedNode();
		}

		private void RecordAncestry(string deltaAttributeValue)
		{
			// Writes every stacked level not yet in the output, outermost first, so a deep change
			// brings its unchanged ancestors with it. Example: a stack of Root, Table, Column at
			// depth 0 writes Root, then Table, then Column with the delta attribute, leaving depth
			// 3. A later change to a sibling Column writes only that Column. The depth advances
			// even without a writer, which keeps PopElement consistent.
			while (_OutputDepth < _TagNameStack.Count)
			{
				if (_Delta != null)
				{
					string ancestorTagName = _TagNameStack[_OutputDepth];
					if (ancestorTagName == _CDataFlag)
					{
						// CDATA levels are written as a section with no delta marker.
						_Delta.WriteCData(_AttributeStack[_OutputDepth][_CDataTextAttributeName]);
					}
					else
					{
						_Delta.WriteStartElement(ancestorTagName);
						// Only the top level, which is the element being recorded, carries the
						// delta marker; its ancestors are written plain.
						if (_OutputDepth == _TagNameStack.Count - 1)
						{
							_Delta.WriteAttributeString(DeltaConstants.DeltaAttributeName, deltaAttributeValue);
						}

						IDictionary<string, string> attributes = _AttributeStack[_OutputDepth];
						foreach (KeyValuePair<String, String> entry in attributes)
						{
							_Delta.WriteAttributeString(entry.Key, entry.Value);
						}
					}
				}
				_OutputDepth++;
			}
		}

		// Iterate forward within a document tree to the next non-junk element, 
		// returning true on success.
		private static bool MoveToNextElement(XmlReader reader)
		{
			// Stops on an element start and returns true, or on an end tag or EOF and returns
			// false, without consuming it, so the caller's Read decides when to leave the parent.
			while (!reader.EOF)
			{
				XmlNodeType nodeType = reader.NodeType;
				switch (nodeType)
				{
					case XmlNodeType.Element:
						return true;
					case XmlNodeType.EndElement:
						return false;
				}
				// Skips text, whitespace, comments and any other node that is not an element.
				reader.Read();
			}
			return false;
		}
		
		// This is an important piece of logic: The streams are safeguarded against non-deleted
		// duplicate elements and elements that were out-of-order.  We test for these  here as well
		// as applying the right ordering test.  Moreover, we record any duplicates and throw
		// exceptions on out-of-order elements.
		private int CompareAndCheckElementNames(ref string previousOriginalNameAttributeValue, ref string previousDestNameAttributeValue,
			ref string previousOriginalTagName, ref string previousDestTagName)
		{
            int comparison;

			// Preprocessing stamped an identity key on each element, and ordering uses the tag
			// name together with that key through DeltaUtilities.CompareNames.
			string originalNameAttributeValue = _Original.GetAttribute(DeltaUtilities.IdentityKeyAttributeName);
			string destNameAttributeValue = _Updated.GetAttribute(DeltaUtilities.IdentityKeyAttributeName);
			string originalTagName = _Original.Name;
			string destTagName = _Updated.Name;

			// A negative result means the original element sorts first and counts as deleted, a
			// positive result means the updated one counts as added, and zero means the two match.
			comparison = DeltaUtilities.CompareNames(originalTagName, originalNameAttributeValue, destTagName, destNameAttributeValue);

			// Each stream is also checked against its own previous sibling. A previous sibling
			// that sorts after the current one means the sort is broken, and the check throws. An
			// equal one is a duplicate key, reported by event while the element is briefly pushed
			// so the event args show its path.
			int isOriginalDuplicate = DeltaUtilities.CompareNames(previousOriginalTagName, previousOriginalNameAttributeValue, originalTagName, originalNameAttributeValue);
			if (isOriginalDuplicate > 0)
			{
				throw new Exception(String.Format(
					"Out-of-order sorting in original file, node \r\n{0}:" +
					"\r\n\t<{1} {5}=\"{2}\">\r\ncame before\r\n\t<{3} name=\"{4}\">" , 
					this.GetDebugAncestryPath(), 
					previousOriginalTagName, 
					previousOriginalNameAttributeValue, 
					originalTagName, 
					originalNameAttributeValue, 
					DeltaUtilities.IdentityKeyAttributeName));
			} 
			else if (isOriginalDuplicate == 0) 
			{
				PushCurrentElement(true, false);
				this.OnDuplicateOriginalNode(originalNameAttributeValue);
				PopElement();
			}

			int isDestDuplicate = DeltaUtilities.CompareNames(previousDestTagName, previousDestNameAttributeValue, destTagName, destNameAttributeValue);
			if (isDestDuplicate > 0)
			{
				throw new Exception(String.Format(
					"Out-of-order sorting in updated file, node \r\n{0}\r\n\t<{1} {5}=\"{2}\">\r\ncame before\r\n\t<{3} name=\"{4}\">" ,
					this.GetDebugAncestryPath(),
					previousDestTagName, 
					previousDestNameAttributeValue, 
					destTagName, 
					destNameAttributeValue, 
					DeltaUtilities.IdentityKeyAttributeName));
			} 
			else if (isDestDuplicate == 0) 
			{
				PushCurrentElement(false, true);
				this.OnDuplicateUpdatedNode(destNameAttributeValue);
				PopElement();
			}

			// Only the side taken in this round becomes the new previous. An element kept for the
			// next round would otherwise be compared with itself and look like a duplicate. On a
			// match, both sides are updated.
			if (comparison <= 0)
			{
				previousOriginalTagName = originalTagName;
				previousOriginalNameAttributeValue = originalNameAttributeValue;
			}
			if (comparison >= 0)
			{
				previousDestTagName = destTagName;
				previousDestNameAttributeValue = destNameAttributeValue;
			}
			return comparison;
		}

		private String GetDebugAncestryPath()
		{
			// Builds one line per stack level, indented with one tab per depth. Example: a
			// two-level stack gives "<Root>" and then a tab followed by "<Table Name="A">".
			StringBuilder sb = new StringBuilder();
			String[] tagArray = _TagNameStack.ToArray();
			for (int i = 0; i < tagArray.Length; i++)
			{
				String tagName = tagArray[i];
				sb.Append(new String('\t', i));

				if (tagName == _CDataFlag)
				{
					sb.AppendFormat("<![CDATA[{0}]]>", _AttributeStack[i][_CDataTextAttributeName]);
				}
				else
				{
					sb.AppendFormat("<{0}", tagName);

					IDictionary<String, String> attributes = _AttributeStack[i];
					foreach (KeyValuePair<String, String> entry in attributes)
					{
						sb.AppendFormat(" {0}=\"{1}\"", entry.Key, DeltaGenerator.EscapeXml(entry.Value));
					}

					sb.AppendFormat(">");
				}
				sb.Append("\r\n");
			}
			return sb.ToString();
		}

		private static String EscapeXml(String value)
		{
			if (value == null)
			{
				value = "";
			}
			// The ampersand is replaced first so that the entities produced by the later
			// replacements are not escaped a second time.
			return	value.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("'", "&apos;").Replace("<", "&lt;").Replace(">", "&gt;");
		}

		private DeltaEventArgs CreateEventArgs(DeltaEventType deltaType)
		{
			DeltaEventArgs args;
			// For a CDATA level, the args also carry the CDATA text.
			if (this.IsCurrentNodeCData())
			{
				args = new DeltaEventArgs(deltaType, GetDebugAncestryPath(), _ReadOnlyTagNameStack, _ReadOnlyAttributeStack, this._AttributeStack[this._AttributeStack.Count - 1][_CDataTextAttributeName]);
			}
			else
			{
				args = new DeltaEventArgs(deltaType, GetDebugAncestryPath(), _ReadOnlyTagNameStack, _ReadOnlyAttributeStack);
			}
			return args;
		}

		private bool IsCurrentNodeCData()
		{
			// Expects a non-empty stack; each caller runs after a push.
			return (this._TagNameStack[this._TagNameStack.Count - 1] == _CDataFlag);
		}

		private bool ShouldCompareAttributes(IList<String> elementNameAncestry, String elementName, String attributeName)
		{
			// With no filter, every attribute is compared, including the identity key.
			if (this._AttributeCompareFilter == null)
				return true;
			// The stamped identity key is not compared as an attribute, because element matching
			// already uses it.
			if (attributeName == DeltaUtilities.IdentityKeyAttributeName)
				return false;
			// CDATA text is always compared, so a change to it shows up as a changed placeholder
			// attribute.
			if (attributeName.Equals(DeltaUtilities.CDataPlaceholderValueAttributeName))
				return true;

			// look up dictionary by element name
			IDictionary<String, bool> attrListAndIncludeExcludeFlag;
			// Cached per element name, so elements sharing a name share one setting wherever they
			// sit. Example: GetComparedAttributes returns ["Modified"] with include true, and the
			// cache holds Modified→false with the default set to true, so every attribute except
			// Modified is compared. With include false and ["Name"], only Name is compared.
			if (!this._ComparedAttributes.TryGetValue(elementName, out attrListAndIncludeExcludeFlag))
			{
				// we use element's comparewhen attribute to retrieve list and include/exclude flag
				bool include;
				IList<string> attrsInList = this._AttributeCompareFilter.GetComparedAttributes(elementName, out include);
				// prepare dictionary, include them, since we already have included/excluded flag from element's comparewhen attribute
				attrListAndIncludeExcludeFlag = new Dictionary<string, bool>();
				this._ComparedAttributes.Add(elementName, attrListAndIncludeExcludeFlag);

				if (attrsInList != null)
				{
					foreach (String invertedAttributeName in attrsInList)
					{
						attrListAndIncludeExcludeFlag[invertedAttributeName] = !include;
					}
				}
				attrListAndIncludeExcludeFlag[DeltaGenerator._DefaultAttributeIncludeKey] = include;
			}

			// look up include/exclude flag by attribute name
			bool includeAttribute;
			if (!attrListAndIncludeExcludeFlag.TryGetValue(attributeName, out includeAttribute))
			{
				// not an exception attr, so we should take default include/exclude flag value we found from element's comparewhen attribute
				includeAttribute = attrListAndIncludeExcludeFlag[_DefaultAttributeIncludeKey];
			}
			return includeAttribute;
		}

		#region Events
		/// <summary>
		/// Custom accessors keep handlers in private fields, so Dispose can clear them.
		/// </summary>
		public event DeltaEventHandler AttributesChanged
		{
			add {_ChangedAttributesHandler += value;}
			remove {_ChangedAttributesHandler -= value;}
		}

		public event DeltaEventHandler AddedNode
		{
			add {_AddedNodeHandler += value;}
			remove {_AddedNodeHandler -= value;}
		}

		public event DeltaEventHandler DeletedNode
		{
			add {_DeletedNodeHandler += value;}
			remove {_DeletedNodeHandler -= value;}
		}

		public event DeltaEventHandler DuplicateOriginalNode
		{
			add {_DuplicateOriginalNodeHandler += value;}
			remove {_DuplicateOriginalNodeHandler -= value;}
		}

		public event DeltaEventHandler DuplicateUpdatedNode
		{
			add {_DuplicateUpdatedNodeHandler += value;}
			remove {_DuplicateUpdatedNodeHandler -= value;}
		}

		protected virtual void OnAddedNode()
		{
			// Event args, including the debug path string, are built only when a handler is
			// attached.
			if (_AddedNodeHandler != null)
			{
				// Invokes the delegates.
				_AddedNodeHandler(this, CreateEventArgs(DeltaEventType.Added));
			}
		}

		protected virtual void OnDeletedNode()
		{
			if (_DeletedNodeHandler != null)
			{
				// Invokes the delegates.
				_DeletedNodeHandler(this, CreateEventArgs(DeltaEventType.Deleted));
			}
		}

		protected virtual void OnAttributesChanged(List<String> changedList)
		{
			if (_ChangedAttributesHandler != null)
			{
				DeltaEventArgs args = CreateEventArgs(DeltaEventType.ChangedAttributes);
				// The read-only view wraps the scratch list, which is cleared at the next element,
				// so the names are current only during the call.
				args.SetChangedAttributeNames(changedList.AsReadOnly());
				// Invokes the delegates.
				_ChangedAttributesHandler(this, args);
			}
		}

		protected virtual void OnDuplicateOriginalNode(String identityKey)
		{
			if (_DuplicateOriginalNodeHandler != null)
			{
				DeltaEventArgs args = CreateEventArgs(DeltaEventType.OriginalDuplicateId);
				args.SetIdentityKey(identityKey);
				// Invokes the delegates.
				_DuplicateOriginalNodeHandler(this, args);
			}
		}

		protected virtual void OnDuplicateUpdatedNode(String identityKey)
		{
			if (_DuplicateUpdatedNodeHandler != null)
			{
				DeltaEventArgs args = CreateEventArgs(DeltaEventType.UpdatedDuplicateId);
				args.SetIdentityKey(identityKey);
				// Invokes the delegates.
				_DuplicateUpdatedNodeHandler(this, args);
			}
		}

		private DeltaEventHandler _AddedNodeHandler;
		private DeltaEventHandler _DeletedNodeHandler;
		private DeltaEventHandler _ChangedAttributesHandler;
		private DeltaEventHandler _DuplicateOriginalNodeHandler;
		private DeltaEventHandler _DuplicateUpdatedNodeHandler;

		#endregion
		#region Debugging

		/// <summary>
		/// When true, DiffDocuments leaves the sorted temp files on disk.
		/// </summary>
		public bool Debug
		{
			set
			{
				_Debug = value;
			}
			get
			{
				return _Debug;
			}
		}
		private bool _Debug = false;

		#endregion

		#region IDisposable

		public void Dispose()
		{
			_AddedNodeHandler = null;
			_DeletedNodeHandler = null;
			_ChangedAttributesHandler = null;
			_DuplicateOriginalNodeHandler = null;
			_DuplicateUpdatedNodeHandler = null;
			// The readers and writer are nulled after a completed compare, so these closes run
			// only when a compare stopped before its end.
			if (_Original != null)
			{
				_Original.Close();
			}
			if (_Updated != null)
			{
				_Updated.Close();
			}
			if (_Delta != null)
			{
				_Delta.Close();
			}
		}

		#endregion

		#region Public Properties
		
		public bool ShowIdentityKeysInDelta
		{
			get	{ return _ShowIdentityKeysInDelta; }
			set	{ this._ShowIdentityKeysInDelta = value;}
		}

		public bool IncludeChangedAttributeNames
		{
			get	{ return _IncludeChangedAttributeNames; }
			set	{ _IncludeChangedAttributeNames = value;}
		}

		/// <summary>
		/// Counts added subtree roots, plus one for each element whose whole set of children was
		/// added at once in DiffChildren.
		/// </summary>
		public int AddedTreeCount
		{
			get {return _AddedTreeCount;}
		}

		public int DeletedTreeCount
		{
			get {return _DeletedTreeCount;}
		}

		/// <summary>
		/// Counts every added element, descendants included.
		/// </summary>
		public int AddedNodeCount
		{
			get {return _AddedNodeCount;}
		}

		public int DeletedNodeCount
		{
			get {return _DeletedNodeCount;}
		}

        public int ChangedNodeCount
		{
			get {return _ChangedNodeCount;}
		}
		#endregion
		#region Private Properties
		// Properties available while generating deltas, otherwise blank or null.
		private List<string> _TagNameStack;
		/// <summary>
		/// Parallel to _AttributeStack: index i of both describes the same open element, and index
		/// 0 is the document root.
		/// </summary>
		private IList<String> _ReadOnlyTagNameStack;
		private List<IDictionary<string, string>> _AttributeStack;
		private IList<IDictionary<string, string>> _ReadOnlyAttributeStack;
		private IDictionary<string, IDictionary<string, bool>> _ComparedAttributes;
		private IAttributeCompareFilter _AttributeCompareFilter;
		private IAttributeCopyThrough _AttributeCopyThrough;
		private IIncludeChildrenDeltaFilter _IncludeChildrenDeltaFilter;
		private IAttributeComparer _AttributeComparer;
		/// <summary>
		/// Number of stack levels, counted from the root, already opened as elements in the delta
		/// output.
		/// </summary>
		private int _OutputDepth = 0;
		private List<string> _AttributesChangedScratchList = new List<string>();
		private bool _IncludeChangedAttributeNames = false;
        
        // Variables for counting the number of deltas
        private int _DeletedTreeCount;
        private int _DeletedNodeCount;
        private int _AddedTreeCount;
        private int _AddedNodeCount;
        private int _ChangedNodeCount;

		/// <summary>
		/// Guard flag that DiffDocuments sets and checks under the lock.
		/// </summary>
		private bool _InCompare = false;

		private XmlReader _Original;
		private XmlReader _Updated;
		private XmlWriter _Delta;
		private bool _ShowIdentityKeysInDelta = false;
		#endregion
	}
}
