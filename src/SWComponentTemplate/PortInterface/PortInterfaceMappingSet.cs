/*
 * Defines a persistent, named ARElement for a set of port interface mappings. It adds no fields of
 * its own and supplies only the constructors and the copy hook that the base classes call.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  public interface IPortInterfaceMappingSet : IARElement
  {
  }

  /// <summary>A set of port interface mappings, as a system extract creates one.</summary>
  [Persistent]
  public class PortInterfaceMappingSet : ARElement, IPortInterfaceMappingSet
  {
    /// <summary>
    /// Parameterless constructor kept for the persistence layer.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PortInterfaceMappingSet()
    {
    }

    public PortInterfaceMappingSet(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Copy constructor reached through CreateElementForCopy.
    /// </summary>
    protected PortInterfaceMappingSet(PortInterfaceMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Returns the concrete type, so a copy stays a PortInterfaceMappingSet.
      return new PortInterfaceMappingSet(this, newOwner, copyProtocol);
    }
  }
}
