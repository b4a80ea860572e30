using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// An element of the model: it has an owner and stands among that owner's children.
  /// </summary>
  public interface IBaseElement
  {
    BaseElement Owner { get; }

    IEnumerable<BaseElement> Children { get; }

    BaseElement Copy(IBaseElement newOwner);

    void WriteToXml(XmlWriter writer);
  }

  /// <summary>An element that can be copied.</summary>
  public interface ICloneableEntity
  {
    BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol);
  }

  /// <summary>An element shown with an icon by the host.</summary>
  public interface IContainsIcons
  {
  }

  /// <summary>An element with an identity of its own.</summary>
  public interface IEntityId
  {
    Guid EntityId { get; }
  }

  /// <summary>
  /// The root of all model elements: the element tree, XML reading and writing, copying and the
  /// root of the ORM enhancement (it holds no persistent field of its own).
  /// </summary>
  [Persistent]
  public abstract class BaseElement : IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, PersistenceCapable
  {
    private BaseElement owner;
    private readonly List<BaseElement> children = new List<BaseElement>();
    private Guid entityId = Guid.NewGuid();

    [Obsolete("Only ORM purposes")]
    protected BaseElement()
    {
    }

    protected BaseElement(BaseElement owner)
    {
      this.SetOwner(owner);
    }

    /// <summary>
    /// Copy constructor: the new element stands below newOwner and receives a copy of the source's
    /// content. Derived field initializers have run already, so every field can be filled here.
    /// Mixed contents come last, so that their items are the copies of the listed children.
    /// </summary>
    protected BaseElement(BaseElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      this.SetOwner(newOwner as BaseElement);
      copyProtocol.Register(source, this);
      List<FieldInfo> mixedContents = new List<FieldInfo>();
      for (Type type = source.GetType(); type != typeof(BaseElement); type = type.BaseType)
      {
        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
          if (field.IsNotSerialized || typeof(IBaseDescriptor).IsAssignableFrom(field.FieldType) || typeof(Delegate).IsAssignableFrom(field.FieldType))
          {
            continue;
          }
          if (typeof(IEnumerable<MixedContentElement>).IsAssignableFrom(field.FieldType))
          {
            mixedContents.Add(field);
            continue;
          }
          field.SetValue(this, this.CopyValue(field.GetValue(source), field.GetValue(this), copyProtocol));
        }
      }
      foreach (FieldInfo field in mixedContents)
      {
        field.SetValue(this, this.CopyValue(field.GetValue(source), field.GetValue(this), copyProtocol));
      }
    }

    public BaseElement Owner
    {
      get { return this.owner; }
    }

    public IEnumerable<BaseElement> Children
    {
      get { return this.children; }
    }

    public Guid EntityId
    {
      get { return this.entityId; }
    }

    /// <summary>Set by XML reading on the children it kept; see XmlReaderHelper.DeleteUntouched.</summary>
    public bool TouchedByXmlRead { get; set; }

    private void SetOwner(BaseElement newOwner)
    {
      if (this.owner != null)
      {
        this.owner.children.Remove(this);
      }
      this.owner = newOwner;
      if (newOwner != null)
      {
        newOwner.children.Add(this);
      }
    }

    /// <summary>Takes this element out of its owner's children.</summary>
    public virtual void Delete()
    {
      this.SetOwner(null);
    }

    private object CopyValue(object value, object target, ICopyProtocol copyProtocol)
    {
      BaseElement element = value as BaseElement;
      if (element != null)
      {
        return element.CreateElementForCopy(this, copyProtocol);
      }
      ObjectReference reference = value as ObjectReference;
      if (reference != null)
      {
        return copyProtocol.CopyReference(reference);
      }
      global::System.Collections.IList list = value as global::System.Collections.IList;
      if (list != null)
      {
        global::System.Collections.IList copy = target as global::System.Collections.IList;
        if (copy == null || ReferenceEquals(copy, list))
        {
          copy = (global::System.Collections.IList)Activator.CreateInstance(list.GetType());
        }
        copy.Clear();
        foreach (object item in list)
        {
          copy.Add(this.CopyValue(item, null, copyProtocol));
        }
        return copy;
      }
      MixedContentElement mixed = value as MixedContentElement;
      if (mixed != null)
      {
        BaseElement copiedElement;
        copyProtocol.TryGetCopy(mixed.Value as BaseElement, out copiedElement);
        return new MixedContentElement(mixed.ArAttribute, (object)copiedElement ?? mixed.Value);
      }
      return value;
    }

    /// <summary>Creates the copy of this element below newOwner; each class calls its copy constructor.</summary>
    public abstract BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol);

    /// <summary>Copies this element with its whole content below newOwner.</summary>
    public BaseElement Copy(IBaseElement newOwner)
    {
      CopyProtocol copyProtocol = new CopyProtocol();
      BaseElement copy = this.CreateElementForCopy(newOwner, copyProtocol);
      copyProtocol.Complete();
      return copy;
    }

    /// <summary>
    /// Copies this element below owner. The protocol is created when none is given, and
    /// references between copied elements point to the copies.
    /// </summary>
    public T DeepCopy<T>(ref ICloneProtocol copyPartner, BaseElement owner)
    {
      if (copyPartner == null)
      {
        copyPartner = new CopyProtocol();
      }
      BaseElement copy = this.CreateElementForCopy(owner, copyPartner);
      copyPartner.Complete();
      return (T)(object)copy;
    }

    public virtual void ReadFromXml(XmlReader reader)
    {
      this.ReadFromXml(reader, null);
    }

    public virtual void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
    }

    public virtual void WriteToXml(XmlWriter writer)
    {
    }

    /// <summary>Throws when a check refused an action.</summary>
    public static void EvaluateResultForException(ElementCheckResult result)
    {
      if (result != null && !result.IsValid)
      {
        throw new ElementCheckException(result);
      }
    }

    #region OpenAccess Enhanced Base

    [EditorBrowsable(EditorBrowsableState.Never)]
    [NonSerialized]
    private StateManager openAccessEnhancedStateManager;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [NonSerialized]
    private uint openAccessEnhancedFlags;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public StateManager OpenAccessEnhancedStateManager
    {
      get { return this.openAccessEnhancedStateManager; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public uint OpenAccessEnhancedFlags
    {
      get { return this.openAccessEnhancedFlags; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
    {
      this.openAccessEnhancedStateManager = stateManager;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedReplaceFlags()
    {
      this.openAccessEnhancedFlags = this.openAccessEnhancedStateManager == null ? 0u : this.openAccessEnhancedStateManager.ReplacingFlags(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      throw new ArgumentOutOfRangeException("fieldNumber", fieldNumber, "No persistent field has this number.");
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      throw new ArgumentOutOfRangeException("fieldNumber", fieldNumber, "No persistent field has this number.");
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      throw new NotSupportedException(this.GetType().Name + " is not an enhanced class.");
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      return this.OpenAccessEnhancedNewInstance(stateManager);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual object OpenAccessEnhancedMemberwiseClone()
    {
      // The descriptors cached in fields are bound to this element, so the clone drops them and
      // builds its own on first access.
      object clone = this.MemberwiseClone();
      for (Type type = this.GetType(); type != typeof(BaseElement); type = type.BaseType)
      {
        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
          if (typeof(IBaseDescriptor).IsAssignableFrom(field.FieldType))
          {
            field.SetValue(clone, null);
          }
        }
      }
      return clone;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 0;
    }

    #endregion
  }

  /// <summary>Thrown by the plain descriptor calls when a check refuses them.</summary>
  public class ElementCheckException : Exception
  {
    public ElementCheckException(ElementCheckResult result)
      : base(result.Message)
    {
      this.Result = result;
    }

    public ElementCheckResult Result { get; private set; }
  }
}
