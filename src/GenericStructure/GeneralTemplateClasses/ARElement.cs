/*
 * Gives every packageable element a link to the ARXML file that stores it, and puts each new or
 * copied element into the file of its nearest owner that has one. Both constructors call
 * JoinFileOf once the base class is built. The link is not set directly: the element is added to
 * the file's ArElementRef, and by the IARFile contract that addition sets ArFileRef in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// JoinFileOf casts owners to this interface, which joins IIdentifiable to the foundation's file
  /// link.
  /// </summary>
  public interface IARElement : IIdentifiable, torneTec.SystemDesk.Entities.EntityFoundation.IARElement
  {
  }

  /// <summary>A packageable element, stored in an ARXML file: a new one joins the file of its owner.</summary>
  [Persistent]
  [ContextID(101, 500, 4)]
  public abstract class ARElement : Identifiable, IARElement
  {
    /// <summary>
    /// NonSerialized, and the static constructor passes an empty field list to the ORM registry, so
    /// no managed slot belongs to this field.
    /// </summary>
    [NonSerialized]
    private IARFile arFile;
    private IPrimitiveDescriptor<IARFile> arFileRefDescriptor;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [Obsolete("Only ORM purposes")]
    protected ARElement()
    {
    }

    protected ARElement(string name, BaseElement owner)
      : base(name, owner)
    {
      this.JoinFileOf(owner);
    }

    protected ARElement(ARElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
      // newOwner may be any IBaseElement; one that is not a BaseElement gives null, and the copy
      // then joins no file.
      this.JoinFileOf(newOwner as BaseElement);
    }

    /// <summary>The file the element is stored in; IARFile.ArElementRef keeps it.</summary>
    public IPrimitiveDescriptor<IARFile> ArFileRef
    {
      get
      {
        if (this.arFileRefDescriptor == null)
        {
          this.arFileRefDescriptor = new PrimitiveDescriptor<IARFile>("ArFileRef", this, (owner) => ((ARElement)owner).arFile, (owner, value) => ((ARElement)owner).arFile = value, null, false);
        }
        return this.arFileRefDescriptor;
      }
    }

    private void JoinFileOf(BaseElement owner)
    {
      // Walks upward from the owner itself, so the nearest ancestor with a file wins; with no such
      // ancestor the element stays without a file.
      for (BaseElement current = owner; current != null; current = current.Owner)
      {
        IARElement element = current as IARElement;
        if (element != null && element.ArFileRef.Value != null)
        {
          element.ArFileRef.Value.ArElementRef.Add(this);
          return;
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static ARElement()
    {
      OpenAccessEnhancedSlotCount = 0;
      OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ARElement), null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0], typeof(Identifiable), null);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
  }
}
