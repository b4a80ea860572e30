/*
 * An abstract base for elements that derive straight from ARObject and so have no short name. It
 * adds no fields and no reading or writing of its own, only the ORM registration that places it
 * between ARObject and its subclasses.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  public interface IDescribable : IARObject
  {
  }

  /// <summary>An element that can be described without having a short name.</summary>
  [Persistent]
  [ContextID(101, 500, 5)]
  public abstract class Describable : ARObject, IDescribable
  {
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [Obsolete("Only ORM purposes")]
    protected Describable()
    {
    }

    protected Describable(BaseElement owner)
      : base(owner)
    {
    }

    protected Describable(Describable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static Describable()
    {
      // A slot count of zero keeps the field numbering of subclasses as it is under ARObject:
      // OpenAccessEnhancedGetManagedFieldCount here returns exactly ARObject's count.
      OpenAccessEnhancedSlotCount = 0;
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Describable), null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ARObject), null);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
  }
}
