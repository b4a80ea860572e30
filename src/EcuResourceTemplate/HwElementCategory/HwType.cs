/*
 * HwType is a persistent model element with three pieces of state: a single reference to another
 * hardware type, a list of references to hardware categories, and a list of attribute values that
 * it creates and owns. Public access goes through descriptors that are built lazily and cached;
 * their lambdas call the static OpenAccessEnhanced accessors, which use the persistence state
 * manager when one is attached and the plain fields otherwise. ReadFromXml clears all three values
 * and then reads HW-TYPE-REF, HW-CATEGORY-REFS and HW-ATTRIBUTE-VALUES in that fixed order, and
 * WriteToXml emits them in the same order after the base content. The static constructor registers
 * the three fields, and their array order defines the numbers 0, 1 and 2 (plus the inherited
 * count) used by every accessor and switch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  /// <summary>
  /// Concrete implementation of IHwType
  /// </summary>
  [ContextID(101, 500, 103)]
  [Persistent]
  public class HwType : ARElement, IHwType, PersistenceCapable
  {
    #region Fields

    #region Private

    /// <summary>
    /// Holds the single hardware type reference. It stays null until it is set or read from XML,
    /// and it is managed field number 2 after the inherited fields.
    /// </summary>
    private ObjectReference hwTypeRef;
    /// <summary>
    /// Holds the hardware category references and starts empty. It is managed field number 1 after
    /// the inherited fields.
    /// </summary>
    private IList<ObjectReference> hwCategoryRefs = new List<ObjectReference>();
    /// <summary>
    /// Holds the attribute values owned by this element and starts empty. It is managed field
    /// number 0 after the inherited fields.
    /// </summary>
    private IList<HwAttributeValue> hwAttributeValues = new List<HwAttributeValue>();
    #endregion

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Default constructor, used for OR mapper only.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected HwType()
    {
      // Nothing to do
    }

    /// <summary>
    /// Constructor to create a new element with the specified owner and default name.
    /// </summary>
    /// <param name="owner">Owner of the new meta object.</param>
    public HwType(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
      // Nothing to do
    }

    /// <summary>
    /// Gets the default name for new elements.
    /// </summary>
    private static string DefaultName
    {
      // The public single-argument constructor passes this base name, together with the owner, to
      // ElementNameHelper.CreateNewDefaultName to derive the name of a new element.
      get
      {
        string defaultName = "HwType";
        return defaultName;
      }
    }

    /// <summary>
    /// Constructor to create a new element with the specified name and owner.
    /// </summary>
    /// <param name="name">Name of the new element.</param>
    /// <param name="owner">Owner of the new element.</param>
    public HwType(string name, BaseElement owner)
      : base(name, owner)
    {
      // Nothing to do
    }


    /// <summary>
    /// Constructor to copy an other element. Used by the CreateElementForCopy-Method.
    /// </summary>
    /// <param name="source">The source for the copy operation.</param>
    /// <param name="newOwner">The owner of the copy. May be null for templates.</param>
    /// <param name="copyProtocol">Describes how the copy operation works. May be null for a simple copy.</param>
    protected HwType(HwType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
      // Nothing to do
    }

    #endregion Constructors

    #region HwType Members

    #region Public

    #region Properties

    /// <summary>
    /// The descriptor is built on first access and cached in hwTypeRefDescriptor. Its getter and
    /// setter lambdas cast the owner back to HwType and go through the OpenAccessEnhanced
    /// accessors, so lazy loading by the state manager still applies.
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<IHwType> HwTypeRef
    {
      get
      {
        if (hwTypeRefDescriptor == null)
        {
          ORPropertyDescriptor<IHwType>.Checks checks = new ORPropertyDescriptor<IHwType>.Checks();
          ORPropertyDescriptor<IHwType> _descriptor = new ORPropertyDescriptor<IHwType>("HwTypeRef", this, owner => OpenAccessEnhancedGethwTypeRef((HwType)owner), (owner, value) => OpenAccessEnhancedSethwTypeRef((HwType)owner, value), checks, true, false);
          hwTypeRefDescriptor = _descriptor;
        }

        return hwTypeRefDescriptor;
      }
    }

    /// <summary>
    /// This list descriptor gets only a getter lambda, so callers change the returned list instead
    /// of replacing it. The values 0 and 255 are passed as its bounds.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<IHwCategory> HwCategoryRefs
    {
      get
      {
        if (hwCategoryRefsDesriptor == null)
        {
          ORListDescriptor<IHwCategory>.Checks checks = new ORListDescriptor<IHwCategory>.Checks();
          ORListDescriptor<IHwCategory> _descriptor = new ORListDescriptor<IHwCategory>("HwCategoryRefs", this, owner => OpenAccessEnhancedGethwCategoryRefs((HwType)owner), checks, true, null, 0, 255);
          hwCategoryRefsDesriptor = _descriptor;
        }

        return hwCategoryRefsDesriptor;
      }
    }

    /// <summary>
    /// Unlike the reference list, this descriptor gets a factory lambda that builds a new
    /// HwAttributeValue for this owner. ReadFromXml relies on that factory through AddNew.
    /// </summary>
    public ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues
    {
      get
      {
        if (hwAttributeValuesDescriptor == null)
        {
          CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>.Checks checks = new CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>.Checks();
          CreateableListDescriptor<IHwAttributeValue, HwAttributeValue> _descriptor = new CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>("HwAttributeValues", this, owner => OpenAccessEnhancedGethwAttributeValues((HwType)owner), owner => new HwAttributeValue((HwType)owner), checks, true, null, 0, 255);
          hwAttributeValuesDescriptor = _descriptor;
        }

        return hwAttributeValuesDescriptor;
      }
    }

    #endregion Properties
    #endregion Public

    #region Internal

    #region Properties

    /// <summary>
    /// These cached descriptors are not part of the registered persistent fields, so each instance
    /// rebuilds them on first use.
    /// </summary>
    private IORPropertyDescriptor<IHwType> hwTypeRefDescriptor;
    private IORListDescriptor<IHwCategory> hwCategoryRefsDesriptor;
    private ICreateableListDescriptor<IHwAttributeValue> hwAttributeValuesDescriptor;

    #endregion Properties
    #endregion Internal

    #endregion HwType Members

    #region BaseElement Members

    #region Public

    /// <summary>
    /// Routes copying through the protected copy constructor, which leaves all work to the base
    /// class.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new HwType(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Each block tests IsStartElement at the reader's current position, so the child elements are
    /// recognised only in this order. Clearing first means a missing element leaves an empty value
    /// rather than stale content.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);

      HwTypeRef.Clear();
      if (reader.IsStartElement("HW-TYPE-REF", reader.NamespaceURI))
      {
        string typeName;
        string id;
        IORPropertyDescriptor<IHwType> hwTypeRefDescProp = HwTypeRef;
        // C# evaluates arguments left to right, so ReadObjectReferenceContent has already filled
        // typeName and id before they are passed to Set.
        hwTypeRefDescProp.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out typeName, out id), typeName, id);
      }

      HwCategoryRefs.Clear();
      if (reader.IsStartElement("HW-CATEGORY-REFS", reader.NamespaceURI))
      {
        // When the container is empty, the loop is skipped and control goes straight to
        // SkipOutToNext.
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          // The loop ends only at the container's end tag, so each ReadObjectReferenceContent call
          // must advance the reader past one child element.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            string typeName;
            string id;
            HwCategoryRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out typeName, out id), typeName, id);
          }
        }
        // Moves the reader past the HW-CATEGORY-REFS container so that the attribute-values check
        // sees the next sibling.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      HwAttributeValues.Clear();
      if (reader.IsStartElement("HW-ATTRIBUTE-VALUES", reader.NamespaceURI))
      {
        // An empty HW-ATTRIBUTE-VALUES element is skipped without
        // reading any children.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          reader.Read();
          reader.MoveToContent();

          while (reader.NodeType != XmlNodeType.EndElement)
          {
            // AddNew invokes the factory from the HwAttributeValues descriptor. The new child then
            // reads its own content, and SkipOutToNext moves past the end of that child.
            HwAttributeValue newHwAttributeValue = (HwAttributeValue)HwAttributeValues.AddNew();
            ((ARObject)newHwAttributeValue).ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // Leaves the HW-ATTRIBUTE-VALUES container so the reader is positioned after it for the
          // caller.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    /// <summary>
    /// The hardware type reference is written only when it is non-null and its export path is
    /// non-empty. Otherwise the element is omitted, and reading it back leaves the reference
    /// cleared.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);

      if (OpenAccessEnhancedGethwTypeRef(this) != null)
      {
        ObjectReferenceState referenceState = OpenAccessEnhancedGethwTypeRef(this).ReferenceState;
        ARPathExportInformation exportInformation = referenceState.ExportInformation;
        if (!String.IsNullOrEmpty(exportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwTypeRef(this), "HW-TYPE-REF");
        }
      }

      // The container is opened whenever the list is non-empty, even if every reference is skipped
      // for an empty path. In that case an empty HW-CATEGORY-REFS element is written, which
      // ReadFromXml accepts.
      if (OpenAccessEnhancedGethwCategoryRefs(this).Count > 0)
      {
        writer.WriteStartElement("HW-CATEGORY-REFS");
        foreach (ObjectReference currentRef in OpenAccessEnhancedGethwCategoryRefs(this))
        {
          if (!String.IsNullOrEmpty(currentRef.ReferenceState.ExportInformation.Path))
          {
            XmlReaderHelper.WriteObjectReference(writer, currentRef, "HW-CATEGORY-REF");
          }
        }
        writer.WriteEndElement();
      }
      // This method writes the HW-ATTRIBUTE-VALUE wrapper for each item, and the item writes only
      // its inner content. This mirrors ReadFromXml, where the child reads inside the wrapper and
      // SkipOutToNext consumes its end tag.
      if (HwAttributeValues.Count > 0)
      {
        writer.WriteStartElement("HW-ATTRIBUTE-VALUES");
        foreach (HwAttributeValue item in HwAttributeValues)
        {
          writer.WriteStartElement("HW-ATTRIBUTE-VALUE");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }

    #endregion Public

    #endregion BaseElement Members

    #region OpenAccess specific Members

    /// <summary>
    /// When a state manager is attached and the field is not loaded yet, the value is fetched
    /// through GetObjectField, with the current field value passed along. Otherwise the raw field
    /// is returned. For example, with 10 inherited fields this is field number 10.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<HwAttributeValue> OpenAccessEnhancedGethwAttributeValues(HwType owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return (IList<HwAttributeValue>)stateManager.GetObjectField(owner, fieldNumber, owner.hwAttributeValues);
        }
      }

      return owner.hwAttributeValues;
    }

    /// <summary>
    /// When a state manager is attached, it receives both the old and the new list so that it can
    /// track the change. A detached instance simply assigns the field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethwAttributeValues(HwType owner, IList<HwAttributeValue> value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hwAttributeValues, value);
      }
      else
      {
        owner.hwAttributeValues = value;
      }
    }

    /// <summary>
    /// Follows the same load-or-return pattern as the attribute-values getter, using field number 1
    /// plus the inherited count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGethwCategoryRefs(HwType owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldNumber, owner.hwCategoryRefs);
        }
      }

      return owner.hwCategoryRefs;
    }

    /// <summary>
    /// Mirrors the attribute-values setter, using field number 1 plus the inherited count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethwCategoryRefs(HwType owner, IList<ObjectReference> value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.hwCategoryRefs, value);
      }
      else
      {
        owner.hwCategoryRefs = value;
      }
    }

    /// <summary>
    /// Follows the same pattern for field number 2 plus the inherited count. The result may be
    /// null, which WriteToXml checks for.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGethwTypeRef(HwType owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return (ObjectReference)stateManager.GetObjectField(owner, fieldNumber, owner.hwTypeRef);
        }
      }

      return owner.hwTypeRef;
    }

    /// <summary>
    /// Mirrors the other setters, using field number 2 plus the inherited count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethwTypeRef(HwType owner, ObjectReference value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.hwTypeRef, value);
      }
      else
      {
        owner.hwTypeRef = value;
      }
    }

    /// <summary>
    /// The state manager pushes a value into a field here. Subtracting the inherited count maps the
    /// global number to this class's index. For example, with 10 inherited fields, number 11 gives
    /// case 1 and replaces hwCategoryRefs, while any number below 10 goes to the base class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          hwAttributeValues = (IList<HwAttributeValue>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 1:
          hwCategoryRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 2:
          hwTypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// This is the counterpart of OpenAccessEnhancedReplaceField. It hands the current field value
    /// to the state manager using the same index mapping, and numbers that belong to the base class
    /// are delegated.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwAttributeValues);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwCategoryRefs);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwTypeRef);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }

    }
    #endregion OpenAccess specific Members

    #region Constructor

    /// <summary>
    /// This factory is registered with the persistence registry in the static constructor. It uses
    /// the protected constructor because no owner or name is available at that point.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new HwType();
    }

    #endregion Constructor

    /// <summary>
    /// The inherited count must be computed before the fields are registered, because every field
    /// number in this class is offset by it. The array order here fixes indexes 0, 1 and 2 for the
    /// three fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static HwType()
    {
      OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
      PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[]
      {
        new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwType).GetField("hwAttributeValues", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwAttributeValues"),
        new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwType).GetField("hwCategoryRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwCategoryRefs"),
        new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwType).GetField("hwTypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwTypeRef"),
      };
      PersistentClassesRegistry.RegisterType(typeof(HwType), null, fields, typeof(ARElement), OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Adds this class's three fields to the inherited count. A derived class would use this result
    /// as its own inherited count, as this class does with ARElement.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 3 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Creates a bare instance through the ORM constructor and attaches the state manager and
    /// flags. The id argument is not used.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      HwType instance = new HwType();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    /// <summary>
    /// This overload without an id does the same work as the one above.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      HwType instance = new HwType();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    /// <summary>
    /// Only casts the clone made by the base class, because this class adds no state that needs
    /// special cloning.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      HwType obj = (HwType)base.OpenAccessEnhancedMemberwiseClone();
      return obj;
    }

    /// <summary>
    /// Equals the number of fields this class declares and registers.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 3;

    /// <summary>
    /// Assigned once in the static constructor from
    /// ARElement.OpenAccessEnhancedGetManagedFieldCount and used as the offset for every field
    /// number in this class.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
  }
}
