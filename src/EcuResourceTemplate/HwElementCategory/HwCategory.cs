/*
 * Models a hardware element category that owns an ordered list of hardware attribute definitions,
 * stored through Telerik OpenAccess and read from and written to XML. The HwAttributeDefs
 * descriptor wraps the private hwAttributeDefs field and reaches it through the static getter, so
 * a managed instance gets its list from the state manager before use. ReadFromXml merges the
 * HW-ATTRIBUTE-DEFS children into the existing list by short name and moves them into file order.
 * It then drops every definition the read did not touch. WriteToXml emits the wrapper only for a
 * non-empty list, and the remaining members register the one persistent field and map its field
 * number, which is offset by the field count of ARElement.
 */
using System;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using System.Collections.Generic;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  /// <summary>
  /// Hardware element category 
  /// </summary>
  [ContextID(101, 500, 104)]
  [Persistent()]
  public class HwCategory : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory
  {
    /// <summary>
    /// Backing list that the state manager can replace wholesale (see
    /// OpenAccessEnhancedReplaceField and the setter), which is why the descriptor reads it through
    /// OpenAccessEnhancedGethwAttributeDefs.
    /// </summary>
    private global::System.Collections.Generic.IList<HwAttributeDef> hwAttributeDefs = new global::System.Collections.Generic.List<HwAttributeDef>();

    /// <summary>
    /// Built on first access to HwAttributeDefs and reused after that; it is not registered as a
    /// persistent field in the static constructor.
    /// </summary>
    private ICreateableListDescriptor<IHwAttributeDef> hwAttributeDefsDescriptor;

    /// <summary>
    /// For internal use only!
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    protected HwCategory()
    {
    }

    /// <summary>
    /// Derives a default name from the owner and "HwCategory" through ElementNameHelper, then
    /// chains to the named constructor.
    /// </summary>
    public HwCategory(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, (string)null), owner)
    {
    }

    public HwCategory(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Used by CreateElementForCopy; the body adds nothing beyond what the base copy constructor
    /// does.
    /// </summary>
    protected HwCategory(HwCategory source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    private static string DefaultName
    {
      get
      {
        return "HwCategory";
      }
    }

    public ICreateableListDescriptor<IHwAttributeDef> HwAttributeDefs
    {
      get
      {
        // Both lambdas cast their owner argument back to HwCategory, so the descriptor only works
        // with a HwCategory as owner.
        if (hwAttributeDefsDescriptor == null)
        {
          CreateableListDescriptor<IHwAttributeDef, HwAttributeDef>.Checks checks = new CreateableListDescriptor<IHwAttributeDef, HwAttributeDef>.Checks();
          // Passes the list name, this instance as owner, a list getter through the OpenAccess
          // accessor, a factory that creates a HwAttributeDef owned by this category, default
          // checks, true, no mixed-content descriptor, and the bytes 0 and 255.
          hwAttributeDefsDescriptor = new CreateableListDescriptor<IHwAttributeDef, HwAttributeDef>(
            "HwAttributeDefs",
            this,
            new Func<BaseElement, IList<HwAttributeDef>>(owner => OpenAccessEnhancedGethwAttributeDefs((HwCategory)owner)),
            new Func<BaseElement, HwAttributeDef>(owner => new HwAttributeDef((HwCategory)owner)),
            checks,
            true,
            (Func<BaseElement, IMixedContentDescriptor>)null,
            (byte)0,
            (byte)255);
        }
        return hwAttributeDefsDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new HwCategory(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // The wrapper is optional; when the reader is not on it, nothing is read here, but
      // DeleteUntouched below still runs.
      if (reader.IsStartElement("HW-ATTRIBUTE-DEFS", reader.NamespaceURI))
      {
        // An empty wrapper, with or without attributes, has no children and no end tag, so it is skipped as
        // a whole. Calling Read here would step past it.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Steps inside the wrapper and onto its first child, skipping whitespace and comments.
          reader.Read();
          reader.MoveToContent();
          IListDescriptor<IHwAttributeDef> list = (IListDescriptor<IHwAttributeDef>)HwAttributeDefs;
          int position = 0;
          // A null header means no further child, which ends the loop.
          IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
          while (childHeader != null)
          {
            int existingIndex;
            // Matching an existing definition by short name updates it in place when a file is
            // read into a populated model, instead of adding a duplicate.
            ARObject element = XmlReaderHelper.TryGetByShortName(HwAttributeDefs, childHeader.ShortName, out existingIndex, false);
            if (element == null)
            {
              // A short name with no match gets a new definition from the descriptor factory.
              element = (ARObject)HwAttributeDefs.AddNew();
            }
            else if (!list.IsDefaultSorting && position != existingIndex)
            {
              // The matched element is moved to its position in the file; e.g. with the model
              // holding A,B and the file listing B then A, B (existing index 1) moves to position
              // 0, after which A is already at 1. Under default sorting no move is made.
              list.TryMove((IHwAttributeDef)element, position);
            }
            // position advances for every child, matched or new, and the element is then flagged
            // as touched so the final DeleteUntouched keeps it.
            position++;
            ((Referrable)element).TouchedByXmlRead = true;
            element.ReadFromXml(reader, childHeader);
            // Skips the rest of this child so the next header is read from the following sibling.
            XmlReaderHelper.SkipOutToNext(reader);
            childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
          }
          // Leaves the HW-ATTRIBUTE-DEFS wrapper after its last child.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Runs whether the wrapper was present, empty or absent, so any definition not flagged
      // during this read is left to DeleteUntouched.
      XmlReaderHelper.DeleteUntouched(HwAttributeDefs);
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // An empty list writes no wrapper at all, which the reader accepts since the wrapper is
      // optional.
      if (((IListDescriptor<IHwAttributeDef>)HwAttributeDefs).Count > 0)
      {
        writer.WriteStartElement("HW-ATTRIBUTE-DEFS");
        foreach (HwAttributeDef hwAttributeDef in (IEnumerable<IHwAttributeDef>)HwAttributeDefs)
        {
          // Each definition gets its own HW-ATTRIBUTE-DEF element; the definition writes only its
          // content inside it.
          writer.WriteStartElement("HW-ATTRIBUTE-DEF");
          ((ARObject)hwAttributeDef).WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<HwAttributeDef> OpenAccessEnhancedGethwAttributeDefs(global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory owner)
    {
      // For a managed instance whose field is not yet loaded, the state manager supplies the list,
      // with the current field value passed along; otherwise the plain field is returned.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Field numbers continue after ARElement's fields; e.g. if ARElement manages 10 fields,
        // this list is field 10.
        int fieldNumber = 0  + global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return (global::System.Collections.Generic.IList<HwAttributeDef>)((global::System.Object)stateManager.GetObjectField(owner, fieldNumber, owner.hwAttributeDefs));
        }
      }
      
      return owner.hwAttributeDefs;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethwAttributeDefs(global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory owner, global::System.Collections.Generic.IList<HwAttributeDef> value)
    {
      // A managed instance sends the change through SetObjectField with old and new values; an
      // unmanaged one assigns the field directly.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 0  + global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory.OpenAccessEnhancedInheritedFieldCount, (object)owner.hwAttributeDefs, (object)value);
      }
      else
      {
        owner.hwAttributeDefs = value;
      }
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count gives the local index; only 0 belongs to this class, and
      // every other number goes to ARElement.
      switch (fieldNumber - global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.hwAttributeDefs = (global::System.Collections.Generic.IList<HwAttributeDef>)((global::System.Object)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Hands the current list to the state manager when it asks for this field.
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.hwAttributeDefs);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Serves as the registry's factory delegate and calls the protected parameterless
      // constructor.
      return new global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory();
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static HwCategory()
    {
      // One persistent field is declared; its entry finds the private field by the name
      // "hwAttributeDefs" through reflection, so renaming the field breaks registration.
      int fieldcount = 1;
      OpenAccessEnhancedSlotCount = fieldcount;
      // Every field-number offset in this class is derived from this value, so it is set before
      // registration.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.@OpenAccessEnhancedGetManagedFieldCount();
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[fieldcount];
      
      fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory).GetField("hwAttributeDefs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "HwAttributeDefs");
      
      global::System.Type baseType = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
      
      // No parent type is given; ARElement is registered as the base type.
      global::System.Type parentType = null;
      
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory), parentType,fieldInfos,baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory.@OpenAccessEnhancedCreateInstance));
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Count seen by subclasses: this class's single field on top of the inherited ones, e.g. 10
      // inherited gives 11.
      return 1 + global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory.OpenAccessEnhancedInheritedFieldCount;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      // The instance comes from the protected constructor, then gets the state manager and its
      // flags in that order.
      global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory result = new global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload taking an object id; the id is not used here.
      global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory result = new global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The base clone needs no per-field fix-up for this class, so it is returned unchanged.
      global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory result = (global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory)base.OpenAccessEnhancedMemberwiseClone();
      
      return result;
    }
    
    /// <summary>
    /// Set once in the static constructor from ARElement's managed field count.
    /// </summary>
    private static readonly global::System.Int32 OpenAccessEnhancedInheritedFieldCount;
    
    private static readonly int OpenAccessEnhancedSlotCount;
  }
}
