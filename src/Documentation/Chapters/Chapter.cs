/*
 * Declares a persistent chapter with no fields of its own beyond Identifiable, so what it holds is
 * its short name and owner; it can be created with a default name or copied.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Chapters
{
  public interface IChapter : IIdentifiable
  {
  }

  /// <summary>A chapter of a system's documentation, known by its short name.</summary>
  [Persistent]
  public class Chapter : Identifiable, IChapter
  {
    [Obsolete("Only ORM purposes")]
    protected Chapter()
    {
    }

    /// <summary>
    /// The default name comes from ElementNameHelper with the owner and "Chapter".
    /// </summary>
    public Chapter(BaseElement owner)
      : base(ElementNameHelper.CreateNewDefaultName(owner, "Chapter"), owner)
    {
    }

    protected Chapter(Chapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Chapter(this, newOwner, copyProtocol);
    }
  }
}
