/*
 * Holds a persistent model element with three object references (application record element,
 * implementation record element and system signal) and one owned composite type mapping, which the
 * descriptor can create as either an array or a record type mapping. The four backing fields are
 * read and written through static accessor pairs. These pass each access to the persistence state
 * manager when one is attached, and use the field directly otherwise. Lazily built property
 * descriptors wrap those accessors for callers, and ReadFromXml and WriteToXml handle the four XML
 * children in one fixed order. A static constructor registers the four fields as local indexes 0
 * to 3 after the inherited fields, and the field replace and provide switches depend on that same
 * numbering.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  /// <summary>
  /// AUTOSAR element SenderRecRecordElementMapping.
  /// </summary>
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 500, 140)]
  [global::Telerik.OpenAccess.PersistentAttribute()]
  public class SenderRecRecordElementMapping : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISenderRecRecordElementMapping
  {
    /// <summary>
    /// initializes a new instance of the class SenderRecRecordElementMapping for ORM
    /// </summary>
    [global::System.ObsoleteAttribute("Only ORM purposes")]
    protected SenderRecRecordElementMapping()
      : base()
    {
    }
    
    /// <summary>
    /// Initializes a new instance of the class <see cref="SenderRecRecordElementMapping"/>.
    /// </summary>
    public SenderRecRecordElementMapping(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
      : base(owner)
    {
    }
    
    /// <summary>
    /// Called for the deep copy.
    /// </summary>
    /// <param name="source">The source element.</param>
    /// <param name="newOwner">New owner of the copied element.</param>
    /// <param name="copyProtocol">contains a list of copied objects.</param>
    protected SenderRecRecordElementMapping(SenderRecRecordElementMapping source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Backing field at local index 0. Apart from the persistence hooks, it is read and written
    /// through OpenAccessEnhancedGetapplicationRecordElementRef and
    /// OpenAccessEnhancedSetapplicationRecordElementRef, so a state manager, when attached, sees
    /// each access.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference applicationRecordElementRef;

    /// <summary>
    /// Cached descriptor, null until ApplicationRecordElementRef is first read on this instance.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationRecordElement> applicationRecordElementRefDescriptor;
    
    /// <summary>
    /// Gets a descriptor with meta information for the property ApplicationRecordElementRef.
    /// This property is not checked for element integrity.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationRecordElement> ApplicationRecordElementRef
    {
      get
      {
        // The first access builds the descriptor and later accesses return the cached one, so one
        // element keeps one descriptor whose delegates stay bound to it.
        if (this.applicationRecordElementRefDescriptor == null)
        {
          // A new Checks instance is made for each element's descriptor and handed to it at
          // construction.
          global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationRecordElement>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationRecordElement>.Checks();
          
          // The getter and setter lambdas cast the owner back to this class and call the static
          // accessors for field index 0. Reads through the descriptor can therefore load from the
          // state manager, and writes reach it when one is attached.
          this.applicationRecordElementRefDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationRecordElement>("ApplicationRecordElementRef", this, (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetapplicationRecordElementRef((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner), (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) => OpenAccessEnhancedSetapplicationRecordElementRef((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner, value), checks, true, false);
        }
        return this.applicationRecordElementRefDescriptor;
      }
    }

    /// <summary>
    /// Backing field at local index 1, the owned composite mapping. ReadFromXml and the descriptor
    /// below fill it with either an array or a record type mapping.
    /// </summary>
    private SenderRecCompositeTypeMapping complexTypeMapping;

    /// <summary>
    /// Cached nested descriptor for the composite mapping. Unlike the reference descriptors, it can
    /// also create the two concrete mapping types.
    /// </summary>
    private ComplexTypeMappingDescriptor complexTypeMappingDescriptor;
    
    /// <summary>
    /// Gets a descriptor with meta information for the property ComplexTypeMapping.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public SenderRecRecordElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping
    {
      get
      {
        // Built on first access and then reused, in the same way as the reference descriptors.
        if (this.complexTypeMappingDescriptor == null)
        {
          ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks = new ComplexTypeMappingDescriptor.ComplexTypeMappingChecks();
          
          // The two trailing arguments become IsVisible = true and isMandatory = false in the
          // ComplexTypeMappingDescriptor constructor. The lambdas route to the accessors for field
          // index 1.
          this.complexTypeMappingDescriptor = new ComplexTypeMappingDescriptor("ComplexTypeMapping", this, (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetcomplexTypeMapping((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner), (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, SenderRecCompositeTypeMapping value) => OpenAccessEnhancedSetcomplexTypeMapping((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner, value), checks, true, false);
        }
        return this.complexTypeMappingDescriptor;
      }
    }

    /// <summary>
    /// Backing field at local index 2, the implementation record element reference.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference implementationRecordElementRef;

    /// <summary>
    /// Cached descriptor, null until ImplementationRecordElementRef is first read.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement> implementationRecordElementRefDescriptor;
    
    /// <summary>
    /// Gets a descriptor with meta information for the property ImplementationRecordElementRef.
    /// This property is not checked for element integrity.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement> ImplementationRecordElementRef
    {
      get
      {
        // Same lazy build as ApplicationRecordElementRef, bound to the accessors for field index
        // 2.
        if (this.implementationRecordElementRefDescriptor == null)
        {
          global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>.Checks();
          
          this.implementationRecordElementRefDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement>("ImplementationRecordElementRef", this, (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetimplementationRecordElementRef((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner), (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) => OpenAccessEnhancedSetimplementationRecordElementRef((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner, value), checks, true, false);
        }
        return this.implementationRecordElementRefDescriptor;
      }
    }

    /// <summary>
    /// Backing field at local index 3, the system signal reference.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference systemSignalRef;

    /// <summary>
    /// Cached descriptor, null until SystemSignalRef is first read.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> systemSignalRefDescriptor;
    
    /// <summary>
    /// Gets a descriptor with meta information for the property SystemSignalRef.
    /// This property is not checked for element integrity.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> SystemSignalRef
    {
      get
      {
        // Same lazy build as the other references, bound to the accessors for field index 3.
        if (this.systemSignalRefDescriptor == null)
        {
          global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>.Checks();
          
          this.systemSignalRefDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>("SystemSignalRef", this, (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => OpenAccessEnhancedGetsystemSignalRef((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner), (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) => OpenAccessEnhancedSetsystemSignalRef((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner, value), checks, true, false);
        }
        return this.systemSignalRefDescriptor;
      }
    }
    
    /// <summary>
    /// Called for a shallow copy of the element.
    /// </summary>
    /// <param name="newOwner">new owner of the copied element.</param>
    /// <param name="copyProtocol">contains a list of copied objects.</param>
    /// <returns>the copied element</returns>
    public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // Passes this element as the source to the protected copy constructor. That constructor only
      // forwards source, new owner and copy protocol to the base class and adds no copying of its
      // own.
      return  new SenderRecRecordElementMapping(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Override of ReadFromXml.
    /// Reads the values of properties and subelements of a single element from an XmlReader.
    /// </summary>
    /// <param name="reader">XmlReader that reads the XML-document.</param>
    /// <param name="header">Header element containing the XML-namespace and XML-localname of the root element of the AUTOSAR document to be read.</param>
    public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      // The base content is read first. Each IsStartElement check below tests only the element
      // under the reader, so the children are matched in the fixed order: application reference,
      // complex type mapping, implementation reference, system signal reference.
      base.ReadFromXml(reader, header);
      // Cleared before the check, so a file without APPLICATION-RECORD-ELEMENT-REF leaves the
      // reference empty instead of keeping a value from before the read.
      this.ApplicationRecordElementRef.Clear();
      if (reader.IsStartElement("APPLICATION-RECORD-ELEMENT-REF", reader.NamespaceURI))
      {
        string refPath;
        string refBy;
        // ReadObjectReferenceContent fills refPath and refBy through out parameters, and its
        // result and both out values are passed to Set together.
        this.ApplicationRecordElementRef.Set(global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out refPath, out refBy), refPath, refBy);
      }

      // Unlike the references, the composite mapping is not cleared up front. An existing instance
      // of the matching type is reused below, so the same object keeps its identity across
      // repeated reads.
      if (reader.IsStartElement("COMPLEX-TYPE-MAPPING", reader.NamespaceURI))
      {
        // An empty COMPLEX-TYPE-MAPPING element carries no content, so it is
        // skipped. Any existing mapping is then removed so that the model matches the file.
        if (reader.IsEmptyElement)
        {
          global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
          if (this.ComplexTypeMapping.Value != null)
          {
            this.ComplexTypeMapping.Clear();
          }
        }
        else
        {
          // Steps into the wrapper and on to its first content node, whose local name selects the
          // concrete mapping type.
          reader.Read();
          reader.MoveToContent();
          
          // A child whose name matches neither case runs no case, so any existing mapping stays
          // unchanged and only the wrapper is skipped after the switch.
          switch(reader.LocalName)
          {
            case "SENDER-REC-ARRAY-TYPE-MAPPING":
              {
                // The current value is held as an ARObject so that one variable can carry either
                // concrete mapping and call its ReadFromXml.
                global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject subReader = this.ComplexTypeMapping.Value as global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
                // An existing mapping of the other kind is deleted so a new one can take its
                // place. For example, a record mapping is deleted when the XML holds
                // SENDER-REC-ARRAY-TYPE-MAPPING.
                if ((subReader != null) && !(subReader is global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayTypeMapping))
                {
                  subReader.Delete();
                  subReader = null;
                }
                if (subReader == null)
                {
                  // Created through the descriptor, so the array creation check stored there is
                  // applied before the new mapping is filled from XML.
                  subReader = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ComplexTypeMapping.SetNewSenderRecArrayTypeMapping();
                }
                // The child reads its own content. The SkipOutToNext here and the one after the
                // switch step out of the inner element and then out of the wrapper, in that order.
                subReader.ReadFromXml(reader);
                global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                break;
              }
            case "SENDER-REC-RECORD-TYPE-MAPPING":
              {
                // Same steps as the array case, for the record type mapping.
                global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject subReader = this.ComplexTypeMapping.Value as global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
                if ((subReader != null) && !(subReader is global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordTypeMapping))
                {
                  subReader.Delete();
                  subReader = null;
                }
                if (subReader == null)
                {
                  // Created through the descriptor, so the record creation check applies.
                  subReader = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ComplexTypeMapping.SetNewSenderRecRecordTypeMapping();
                }
                subReader.ReadFromXml(reader);
                global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                break;
              }
          }
          
          global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      else if (this.ComplexTypeMapping.Value != null)
      {
        // With no COMPLEX-TYPE-MAPPING under the reader, an existing mapping is cleared so the
        // model matches the file.
        this.ComplexTypeMapping.Clear();
      }

      // Same clear-then-read pattern as the application reference.
      this.ImplementationRecordElementRef.Clear();
      if (reader.IsStartElement("IMPLEMENTATION-RECORD-ELEMENT-REF", reader.NamespaceURI))
      {
        string refPath;
        string refBy;
        this.ImplementationRecordElementRef.Set(global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out refPath, out refBy), refPath, refBy);
      }

      // Same clear-then-read pattern. This is the last child this method consumes.
      this.SystemSignalRef.Clear();
      if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
      {
        string refPath;
        string refBy;
        this.SystemSignalRef.Set(global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out refPath, out refBy), refPath, refBy);
      }
    }
    
    /// <summary>
    /// Override of WriteToXml.
    /// Writes the values of properties and subelements of a single element into an XmlWriter.
    /// </summary>
    /// <param name="writer">XmlWriter that writes the XML-document.</param>
    public override void WriteToXml(global::System.Xml.XmlWriter writer)
    {
      // Base content is written first, then the children in the same order that ReadFromXml
      // matches them.
      base.WriteToXml(writer);
      // A reference is written only when it exists and its export information carries a non-empty
      // path. A reference whose path is null or empty is left out of the output.
      if (OpenAccessEnhancedGetapplicationRecordElementRef(this) != null)
      {
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGetapplicationRecordElementRef(this).ReferenceState;
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(exportInformation.Path))
        {
          // WriteObjectReference receives the reference itself and the element name to write it
          // under.
          global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetapplicationRecordElementRef(this), "APPLICATION-RECORD-ELEMENT-REF");
        }
      }
      
      // The composite mapping is written as a COMPLEX-TYPE-MAPPING wrapper around one inner
      // element. The inner element's name comes from the runtime type, and the array type is
      // tested first.
      if (OpenAccessEnhancedGetcomplexTypeMapping(this) != null)
      {
        writer.WriteStartElement("COMPLEX-TYPE-MAPPING");
        if (OpenAccessEnhancedGetcomplexTypeMapping(this) is SenderRecArrayTypeMapping)
        {
          writer.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING");
        }
        else if (OpenAccessEnhancedGetcomplexTypeMapping(this) is SenderRecRecordTypeMapping)
        {
          writer.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING");
        }
        // The child writes only its own content, and the surrounding start and end tags come from
        // this method. This matches how ReadFromXml hands the inner element to the child.
        OpenAccessEnhancedGetcomplexTypeMapping(this).WriteToXml(writer); 
        // Closes the inner mapping element. The next line closes the wrapper.
        writer.WriteEndElement(); 
        writer.WriteEndElement(); 
      }
      
      // Same rule as the application reference: written only when present and its export path is
      // non-empty.
      if (OpenAccessEnhancedGetimplementationRecordElementRef(this) != null)
      {
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGetimplementationRecordElementRef(this).ReferenceState;
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ARPathExportInformation exportInformation = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(exportInformation.Path))
        {
          global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplementationRecordElementRef(this), "IMPLEMENTATION-RECORD-ELEMENT-REF");
        }
      }

      if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
      {
        // Same path test as the other references, written as one expression.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path))
        {
          global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
        }
      }
    }

    /// <summary>
    /// Reads field 0. When a state manager is attached and reports the field as not loaded, the
    /// value comes from GetObjectField, which is also given the current raw value. In every other
    /// case the raw field is returned as is.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetapplicationRecordElementRef(SenderRecRecordElementMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
      {
        int idx;
        // Absolute field number is the local index plus the count of fields managed by the base
        // classes. With an inherited count of 6, for example, this field is number 6.
        idx = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), idx))
          return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(owner, idx, owner.applicationRecordElementRef)));
      }
      return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(owner.applicationRecordElementRef);
    }
    
    /// <summary>
    /// Writes field 0. With a state manager attached, the change goes to SetObjectField together
    /// with the old and new values instead of being assigned here. Without one, the field is
    /// assigned directly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetapplicationRecordElementRef(SenderRecRecordElementMapping owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
        sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.applicationRecordElementRef, value);
      else
        owner.applicationRecordElementRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(value);
    }

    /// <summary>
    /// Same load-on-demand read for field 1, the composite mapping. The absolute number is 1 plus
    /// the inherited count.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping OpenAccessEnhancedGetcomplexTypeMapping(SenderRecRecordElementMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
      {
        int idx;
        idx = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), idx))
          return ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping)(sm.GetObjectField(owner, idx, owner.complexTypeMapping)));
      }
      return (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping)(owner.complexTypeMapping);
    }
    
    /// <summary>
    /// Same write path for field 1.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcomplexTypeMapping(SenderRecRecordElementMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
        sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.complexTypeMapping, value);
      else
        owner.complexTypeMapping = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping)(value);
    }

    /// <summary>
    /// Same load-on-demand read for field 2, the implementation reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetimplementationRecordElementRef(SenderRecRecordElementMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
      {
        int idx;
        idx = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), idx))
          return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(owner, idx, owner.implementationRecordElementRef)));
      }
      return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(owner.implementationRecordElementRef);
    }
    
    /// <summary>
    /// Same write path for field 2.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetimplementationRecordElementRef(SenderRecRecordElementMapping owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
        sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.implementationRecordElementRef, value);
      else
        owner.implementationRecordElementRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(value);
    }

    /// <summary>
    /// Same load-on-demand read for field 3, the system signal reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsystemSignalRef(SenderRecRecordElementMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
      {
        int idx;
        idx = 3 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), idx))
          return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(owner, idx, owner.systemSignalRef)));
      }
      return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(owner.systemSignalRef);
    }
    
    /// <summary>
    /// Same write path for field 3.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsystemSignalRef(SenderRecRecordElementMapping owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
      sm = owner.OpenAccessEnhancedStateManager;
      if (null != sm)
        sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.systemSignalRef, value);
      else
        owner.systemSignalRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(value);
    }

    /// <summary>
    /// Stores the value returned by the state manager's ReplacingObjectField in the field named by
    /// the absolute fieldNumber.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count maps this class's fields to cases 0 to 3. With an
      // inherited count of 6, for example, fieldNumber 8 lands on case 2, the implementation
      // reference. Every other number goes to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.applicationRecordElementRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
          break;
        case 1:
          this.complexTypeMapping = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
          break;
        case 2:
          this.implementationRecordElementRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
          break;
        case 3:
          this.systemSignalRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Reverse of OpenAccessEnhancedReplaceField. It hands the current raw value of the numbered
    /// field to the state manager, using the same index mapping and the same base fallback.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.applicationRecordElementRef);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.complexTypeMapping);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implementationRecordElementRef);
          break;
        case 3:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.systemSignalRef);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Factory passed to the registry in the static constructor. It uses the parameterless
    /// constructor marked for ORM use only.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping();
    }

    /// <summary>
    /// Count of persistent fields managed by the base classes. It is set once in the static
    /// constructor and added to each local index 0 to 3.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Number of fields declared by this class. It must agree with the length of the registration
    /// array, the four switch cases and the 4 returned by OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Runs once before the class is first used. It reads the base count so the local indexes can
    /// be offset from it, then registers the four fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static SenderRecRecordElementMapping()
    {
      OpenAccessEnhancedSlotCount = 4;
      // ARObject's managed field count covers every persistent field above this class in the
      // hierarchy.
      OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // The array order defines the local indexes. Entry 0 must be applicationRecordElementRef to
      // match the 0 offset in its accessors, and so on up to systemSignalRef at 3.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
      // Each field is looked up by reflection under its private name. Renaming a backing field
      // without updating the string makes GetField return null.
      infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderRecRecordElementMapping).GetField("applicationRecordElementRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ApplicationRecordElementRef");
      infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderRecRecordElementMapping).GetField("complexTypeMapping", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ComplexTypeMapping");
      infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderRecRecordElementMapping).GetField("implementationRecordElementRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ImplementationRecordElementRef");
      infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderRecRecordElementMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SystemSignalRef");
      // The base type places this class in the persistent hierarchy. No separate meta type is
      // supplied.
      global::System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
      global::System.Type metaType = null;
      // Registers the type, its field infos, its base type and OpenAccessEnhancedCreateInstance as
      // the instance factory.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SenderRecRecordElementMapping), metaType, infos, baseType, OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Hides ARObject's static version. A derived class can start its indexes after these four, in
    /// the same way this class's static constructor uses ARObject's count. An inherited count of 6,
    /// for example, gives 10.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 4 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    /// <summary>
    /// Builds an instance through the parameterless constructor, attaches the given state manager,
    /// and only then calls OpenAccessEnhancedReplaceFlags.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping temp = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping();
      temp.OpenAccessEnhancedReplaceStateManager(stateManager);
      temp.OpenAccessEnhancedReplaceFlags();
      return temp;
    }
    
    /// <summary>
    /// Same construction as the overload that also takes an object id.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping temp = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping();
      temp.OpenAccessEnhancedReplaceStateManager(stateManager);
      temp.OpenAccessEnhancedReplaceFlags();
      return temp;
    }
    
    /// <summary>
    /// Cloning is left to the base class. The result is only cast to this type, and no field of
    /// this class is touched here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Object OpenAccessEnhancedMemberwiseClone()
    {
      global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping result = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)(base.OpenAccessEnhancedMemberwiseClone());
      return result;
    }
    
    /// <summary>
    /// Descriptor for the composite mapping property. Besides get and set, it offers creation of
    /// the array and record mapping types, and each creation is guarded by its own check function.
    /// </summary>
    internal class ComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecCompositeTypeMapping, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping>, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMappingDescriptors.IComplexTypeMappingDescriptor
    {
      /// <summary>
      /// Check for creating an array mapping, taken from the Checks object once in the constructor.
      /// Checks added to that object later do not reach this descriptor.
      /// </summary>
      private readonly global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewSenderRecArrayTypeMapping;
      
      /// <summary>
      /// Check for creating a record mapping, captured the same way.
      /// </summary>
      private readonly global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewSenderRecRecordTypeMapping;
      
      /// <summary>
      /// IsVisible and isMandatory are passed straight to the base descriptor together with the
      /// getter, setter and checks.
      /// </summary>
      public ComplexTypeMappingDescriptor(string propertyName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping> fieldGetter, global::System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping> fieldSetter, SenderRecRecordElementMapping.ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks, bool IsVisible, bool isMandatory) : 
        base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
      {
        // Reading this property compiles the stored expression at this point, so the compiled
        // function is fixed for the descriptor's lifetime.
        this.checkSetNewSenderRecArrayTypeMapping = checks.CheckSetNewSenderRecArrayTypeMapping;
        this.checkSetNewSenderRecRecordTypeMapping = checks.CheckSetNewSenderRecRecordTypeMapping;
      }
      
      /// <summary>
      /// Enumerated lazily. Each enumeration yields two new creation delegates, each pairing an
      /// interface type with the set-new and check methods of this descriptor.
      /// </summary>
      public override global::System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping), () => this.SetNewSenderRecArrayTypeMapping(), () => this.CheckSetNewSenderRecArrayTypeMapping());
          yield return new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping), () => this.SetNewSenderRecRecordTypeMapping(), () => this.CheckSetNewSenderRecRecordTypeMapping());
        }
      }

      /// <summary>
      /// Variant without an out parameter. The result of TrySetNewSenderRecArrayTypeMapping goes to
      /// EvaluateResultForException, and the created value is then returned.
      /// </summary>
      public torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping()
      {
        global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping value;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewSenderRecArrayTypeMapping(out value));
        return value;
      }

      /// <summary>
      /// Sets a new element for the property ComplexTypeMapping.
      /// The metamodel of the certain property states possible element types.
      /// </summary>
      public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping value)
      {
        // The factory lambda casts the owner to this element type and constructs the array mapping
        // with it as owner. TrySetNewGeneric also receives the stored check function and fills
        // value.
        return base.TrySetNewGeneric<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayTypeMapping, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping>((owner) => new SenderRecArrayTypeMapping((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner), this.checkSetNewSenderRecArrayTypeMapping, out value);
      }

      public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewSenderRecArrayTypeMapping()
      {
        // Evaluates the stored array creation check through the base class without creating an
        // element.
        return base.CheckSetNewGeneric(this.checkSetNewSenderRecArrayTypeMapping);
      }

      /// <summary>
      /// Same as SetNewSenderRecArrayTypeMapping, for the record mapping type.
      /// </summary>
      public torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping()
      {
        global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping value;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewSenderRecRecordTypeMapping(out value));
        return value;
      }

      /// <summary>
      /// Sets a new element for the property ComplexTypeMapping.
      /// The metamodel of the certain property states possible element types.
      /// </summary>
      public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping value)
      {
        // Same factory pattern, creating a record mapping owned by this element.
        return base.TrySetNewGeneric<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordTypeMapping, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping>((owner) => new SenderRecRecordTypeMapping((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping)owner), this.checkSetNewSenderRecRecordTypeMapping, out value);
      }

      public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewSenderRecRecordTypeMapping()
      {
        // Evaluates the stored record creation check without creating an element.
        return base.CheckSetNewGeneric(this.checkSetNewSenderRecRecordTypeMapping);
      }

      /// <summary>
      /// Holds the creation checks as expression trees, so further checks can be combined into them
      /// before they are compiled into the functions the descriptor uses.
      /// </summary>
      internal class ComplexTypeMappingChecks : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecCompositeTypeMapping, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping>.Checks
      {
        /// <summary>
        /// Null until the first AddCheckSetNewSenderRecArrayTypeMapping call.
        /// </summary>
        private global::System.Linq.Expressions.Expression<global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewSenderRecArrayTypeMapping;
        
        private global::System.Linq.Expressions.Expression<global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewSenderRecRecordTypeMapping;

        internal void AddCheckSetNewSenderRecArrayTypeMapping(global::System.Linq.Expressions.Expression<global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
        {
          // The stored expression and the new one both go to CombineWithoutParam, and the result
          // replaces the stored expression.
          this.checkSetNewSenderRecArrayTypeMapping = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewSenderRecArrayTypeMapping, customCheckSetNew);
        }

        internal global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewSenderRecArrayTypeMapping
        {
          get
          {
            // Compiles the stored expression on every read. The descriptor constructor reads it
            // once.
            return torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewSenderRecArrayTypeMapping);
          }
        }

        internal void AddCheckSetNewSenderRecRecordTypeMapping(global::System.Linq.Expressions.Expression<global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew)
        {
          // Same combining step for record mapping checks.
          this.checkSetNewSenderRecRecordTypeMapping = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewSenderRecRecordTypeMapping, customCheckSetNew);
        }

        internal global::System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewSenderRecRecordTypeMapping
        {
          get
          {
            // Compiles on every read, like the array check property.
            return torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewSenderRecRecordTypeMapping);
          }
        }
      }
    }
  }
}
