/*
 * Models a signal path constraint that owns two ordered child lists: operation argument entries
 * and signals. Callers reach both lists through list descriptors that are created lazily and
 * return the same object on every later call. The lists are read from and written to XML as
 * OPERATIONS and SIGNALS wrapper elements, after the inherited content and in that order. Telerik
 * OpenAccess stores the lists as managed fields, numbered after those inherited from
 * SignalPathConstraint. The static getters, the setters, the replace/provide overrides and the
 * registration in the static constructor all use that same numbering.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using Telerik.OpenAccess;
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;

  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;

  [Persistent]
  [ContextIDAttribute(101, 500, 160)]
  public class SeparateSignalPath : SignalPathConstraint, ISeparateSignalPath
  {
    #region Variables
    /// <summary>
    /// Built on the first read of Operations and cached; the static constructor's registry lists
    /// only the operations and signals lists as fields, not the descriptors.
    /// </summary>
    private ICreateableListDescriptor<ISwcToSwcOperationArguments> operationsDescriptor;
    private ICreateableListDescriptor<ISwcToSwcSignal> signalsDescriptor;
    #endregion Variables

    #region Constructors

    /// <summary>
    /// The OpenAccessEnhancedCreateInstance factory and both OpenAccessEnhancedNewInstance
    /// overrides use this constructor to build an empty instance that the state manager then fills.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SeparateSignalPath()
    {
    }

    /// <summary>
    /// Creates a new separate signal path below the given owner.
    /// </summary>
    /// <param name="owner"></param>
    public SeparateSignalPath(BaseElement owner)
      : base(owner)
    {
    }

    /// <exclude/>
    protected SeparateSignalPath(SeparateSignalPath source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion Constructors

    #region Attributes






    #endregion Attributes

    #region Elements
    public ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations
    {
      get
      {
        // The descriptor is built once per instance, so every later call returns the same object
        // with the same checks and delegates.
        if (operationsDescriptor == null)
        {
          // A default Checks instance is passed unchanged, so no extra validation is configured
          // for this list here.
          CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>.Checks checks = new CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>.Checks();





          // The getter delegate reads the backing list through OpenAccessEnhancedGetoperations, so
          // an unloaded persisted list is fetched first. The factory delegate creates each new
          // item with this path as its owner.
          CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments> desc = new CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>("Operations", this, 
                                                    owner => OpenAccessEnhancedGetoperations((SeparateSignalPath)owner),
                                                    owner => new SwcToSwcOperationArguments(((SeparateSignalPath)owner)), checks, true, null, (byte)0, (byte)255);
          operationsDescriptor = desc;
        }
        return operationsDescriptor;
      }
    }

    public ICreateableListDescriptor<ISwcToSwcSignal> Signals
    {
      get
      {
        // Same lazy pattern as Operations, using the signals backing list and SwcToSwcSignal
        // items.
        if (signalsDescriptor == null)
        {
          CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>.Checks checks = new CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>.Checks();





          CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal> desc = new CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>("Signals", this, 
                                                    owner => OpenAccessEnhancedGetsignals((SeparateSignalPath)owner),
                                                    owner => new SwcToSwcSignal(((SeparateSignalPath)owner)), checks, true, null, (byte)0, (byte)255);
          signalsDescriptor = desc;
        }
        return signalsDescriptor;
      }
    }


    #endregion

    #region Implementation of BaseElement
    /// <exclude/>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The protected copy constructor adds nothing beyond the base constructor, which receives
      // the source, the new owner and the copy protocol.
      return new SeparateSignalPath(this, newOwner, copyProtocol);
    }

    /// <exclude/>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base content must be consumed first, because OPERATIONS and then SIGNALS are expected
      // after it, in the order WriteToXml emits them.
      base.ReadFromXml(reader, header);
      // Clearing first makes a read replace the list instead of appending to it. If OPERATIONS is
      // absent, the list stays empty, which matches how WriteToXml omits empty lists.
      Operations.Clear();
      // Matching uses the namespace of the node the reader is on, so the wrapper is expected in
      // the same namespace as the surrounding content.
      if (reader.IsStartElement("OPERATIONS", reader.NamespaceURI))
      {
        // A self-closing element, with or without attributes, is skipped without reading items.
        if (!reader.IsEmptyElement)
        {
          // Read steps inside the wrapper, and MoveToContent skips whitespace and comments to
          // reach the first child or the end tag.
          reader.Read();
          reader.MoveToContent();
          // Each child element becomes one new item, and item element names are not checked. For
          // example, a wrapper with two children yields Operations.Count == 2.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            // AddNew appends a new item; the cast to ARObject gives access to the
            // ReadFromXml(XmlReader) overload that fills it.
            ARObject element = (ARObject) Operations.AddNew();
            element.ReadFromXml(reader);
            // The loop depends on this call leaving the reader at the next child or at the
            // wrapper's end tag; otherwise it would not terminate correctly.
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // After the loop the reader sits on the OPERATIONS end tag; this moves past it so the
          // SIGNALS check sees the following node.
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // A self-closing wrapper has no end tag, so only this single step is needed.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same read pattern as OPERATIONS, applied to the signals list.
      Signals.Clear();
      if (reader.IsStartElement("SIGNALS", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            ARObject element = (ARObject) Signals.AddNew();
            element.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    /// <exclude/>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // Empty lists produce no wrapper. Reading back then finds no OPERATIONS element and clears
      // the list, so emptiness survives a round trip.
      if (Operations.Count > 0)
      {
        writer.WriteStartElement("OPERATIONS");
        // The wrapper and each item's element tag are written here, and the item's own WriteToXml
        // writes only its content inside that tag.
        foreach (SwcToSwcOperationArguments item in Operations)
        {
          writer.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (Signals.Count > 0)
      {
        writer.WriteStartElement("SIGNALS");
        foreach (SwcToSwcSignal item in Signals)
        {
          writer.WriteStartElement("SWC-TO-SWC-SIGNAL");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }

    #endregion Implementation of BaseElement


    /// <summary>
    /// Set to 2 in the static constructor and not read anywhere else in this class.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    /// <summary>
    /// The managed field count of SignalPathConstraint. Local fields are numbered from it: if it
    /// were 5, operations would be field 5 and signals field 6.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Starts as an empty list, so an instance with no state manager still has a usable list.
    /// </summary>
    private global::System.Collections.Generic.IList<SwcToSwcOperationArguments> operations = new List<SwcToSwcOperationArguments>();

    /// <summary>This method is an implementation detail</summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<SwcToSwcOperationArguments> OpenAccessEnhancedGetoperations(SeparateSignalPath owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      // With a state manager and the field not yet loaded, the value comes from GetObjectField. In
      // every other case the backing field is returned directly.
      if (sm != null) { int i=0+OpenAccessEnhancedInheritedFieldCount; if(!sm.IsLoaded(owner, i)) { return (global::System.Collections.Generic.IList<SwcToSwcOperationArguments>)sm.GetObjectField(owner, i, owner.operations); } }
      return owner.operations;
    }

    /// <summary>This method is an implementation detail</summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetoperations(SeparateSignalPath owner, global::System.Collections.Generic.IList<SwcToSwcOperationArguments> value)
    {
      // With a state manager, the change goes through SetObjectField with the old and new values;
      // without one, the field is assigned directly.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager; if (sm != null) { sm.SetObjectField(owner, 0+OpenAccessEnhancedInheritedFieldCount, owner.operations, value); }
      else owner.operations = value;
    }

    private global::System.Collections.Generic.IList<SwcToSwcSignal> signals = new List<SwcToSwcSignal>();

    /// <summary>This method is an implementation detail</summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<SwcToSwcSignal> OpenAccessEnhancedGetsignals(SeparateSignalPath owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      // Same load check as the operations getter, at local index 1.
      if (sm != null) { int i=1+OpenAccessEnhancedInheritedFieldCount; if(!sm.IsLoaded(owner, i)) { return (global::System.Collections.Generic.IList<SwcToSwcSignal>)sm.GetObjectField(owner, i, owner.signals); } }
      return owner.signals;
    }

    /// <summary>This method is an implementation detail</summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsignals(SeparateSignalPath owner, global::System.Collections.Generic.IList<SwcToSwcSignal> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager; if (sm != null) { sm.SetObjectField(owner, 1+OpenAccessEnhancedInheritedFieldCount, owner.signals, value); }
      else owner.signals = value;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count gives the local index. With 5 inherited fields, field 6
      // maps to 1, which is signals; any other index goes to the base class.
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: operations =  (global::System.Collections.Generic.IList<SwcToSwcOperationArguments>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
        case 1: signals =  (global::System.Collections.Generic.IList<SwcToSwcSignal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
        default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
      }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        // Hands the current value of the requested field to the state manager.
        case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, operations); break;
        case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, signals); break;
        default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // The factory registered with the persistent class registry, producing an empty instance
      // through the parameterless constructor.
      return new SeparateSignalPath();
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    static SeparateSignalPath()
    {
      OpenAccessEnhancedSlotCount = 2;
      // The inherited count must be known before the fields are registered, because every local
      // field number is offset by it.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      // Both fields are looked up by name through reflection, so renaming the private operations
      // or signals fields makes GetField return null for that entry.
      fields[0]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SeparateSignalPath).GetField("operations", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Operations");
      fields[1]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SeparateSignalPath).GetField("signals", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Signals");
      
      // Registers this type with SignalPathConstraint as its base, the two field infos and the
      // creation factory.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SeparateSignalPath), null,
        fields,
        typeof(SignalPathConstraint),
        OpenAccessEnhancedCreateInstance);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Gives the total managed field count: the two local fields plus the inherited ones. This is
      // the same kind of value this class takes from SignalPathConstraint for its own numbering.
      return 2 + OpenAccessEnhancedInheritedFieldCount;
    } 

    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      SeparateSignalPath newInstance = new SeparateSignalPath();
      // The state manager is attached before the flags are replaced, and both steps run on a fresh
      // empty instance.
      newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
      newInstance.OpenAccessEnhancedReplaceFlags();
      return newInstance;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      SeparateSignalPath newInstance = new SeparateSignalPath();
      newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
      newInstance.OpenAccessEnhancedReplaceFlags();
      return newInstance;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Nothing class-specific is adjusted after the base clone, so the result is exactly what the
      // base method produces.
      SeparateSignalPath clone = (SeparateSignalPath)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
  }
}
