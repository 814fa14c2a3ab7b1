/*
 * Attribute that tags a class with one group name string, given to its constructor.
 */
using System;

namespace Welririx.MetaData.Repository
{
  public class AssociatedGroupAttribute : Attribute
  {
    public string Group { get; set; }

    public AssociatedGroupAttribute(string group)
    {
      Group = group;
    }
  }
}
