using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  public interface IARObject : IBaseElement
  {
  }

  /// <summary>
  /// The root of all AUTOSAR classes. Its ReadFromXml starts on the element's start tag and steps
  /// inside it, so that the derived classes read the children; they end on the end tag.
  /// </summary>
  [Persistent]
  [ContextID(101, 500, 1)]
  public abstract class ARObject : BaseElement, IARObject
  {
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [Obsolete("Only ORM purposes")]
    protected ARObject()
    {
    }

    protected ARObject(BaseElement owner)
      : base(owner)
    {
    }

    protected ARObject(ARObject source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Steps from the start tag to the first child. An identifiable's header (read by the caller)
    /// has done that already; an empty element has no children and is left as it is.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      if (header == null && reader.MoveToContent() == XmlNodeType.Element && !reader.IsEmptyElement)
      {
        reader.Read();
        reader.MoveToContent();
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static ARObject()
    {
      OpenAccessEnhancedSlotCount = 0;
      OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ARObject), null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0], typeof(BaseElement), null);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
  }
}
