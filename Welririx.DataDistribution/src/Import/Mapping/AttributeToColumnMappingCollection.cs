/*
 * A list of mappings with a string indexer that returns the first mapping whose Attribute equals
 * the argument, compared case-sensitively, or null when none does.
 */
using System;
using System.Collections.Generic;

namespace Welririx.DataDistribution.Import.Mapping
{
	internal class AttributeToColumnMappingCollection : List<AttributeToColumnMapping>
	{
		internal AttributeToColumnMapping this[string attribute]
		{
			get
			{
				AttributeToColumnMapping found = null;

				foreach (AttributeToColumnMapping item in this)
				{
					if (item.Attribute == attribute)
					{
						found = item;
						break;
					}
				}

				return found;
			}
		}
	}
}
