/*
 * Declares a persistent, unnamed ARObject with no fields of its own, which can be created under an
 * owner or copied through CreateElementForCopy.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  public interface ISwDataDefProps : IARObject
  {
  }

  /// <summary>The data definition properties of a flat instance; the library holds none of their content.</summary>
  [Persistent]
  public class SwDataDefProps : ARObject, ISwDataDefProps
  {
    [Obsolete("Only ORM purposes")]
    protected SwDataDefProps()
    {
    }

    /// <summary>
    /// Unlike the Identifiable classes, an ARObject takes only an owner, so no short name is made.
    /// </summary>
    public SwDataDefProps(BaseElement owner)
      : base(owner)
    {
    }

    protected SwDataDefProps(SwDataDefProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwDataDefProps(this, newOwner, copyProtocol);
    }
  }
}
