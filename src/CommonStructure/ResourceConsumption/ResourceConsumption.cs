/*
 * Declares a persistent resource consumption element that adds no fields of its own to
 * Identifiable; besides the ORM constructor it can be created with a default name or copied.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
  public interface IResourceConsumption : IIdentifiable
  {
  }

  /// <summary>The resources that software consumes, as an ECU resource estimation names them.</summary>
  [Persistent]
  public class ResourceConsumption : Identifiable, IResourceConsumption
  {
    [Obsolete("Only ORM purposes")]
    protected ResourceConsumption()
    {
    }

    /// <summary>
    /// The short name is built by ElementNameHelper from the owner and "ResourceConsumption", so no
    /// caller has to supply one.
    /// </summary>
    public ResourceConsumption(BaseElement owner)
      : base(ElementNameHelper.CreateNewDefaultName(owner, "ResourceConsumption"), owner)
    {
    }

    protected ResourceConsumption(ResourceConsumption source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ResourceConsumption(this, newOwner, copyProtocol);
    }
  }
}
