namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
   using global::System;
   using global::System.Collections.Generic;
   using global::System.ComponentModel;
   using global::System.Xml;
   using torneTec.SystemDesk.Entities.EntityFoundation;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
   using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
   using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
   using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
   using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
   using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
   using Telerik.OpenAccess;
   using Telerik.OpenAccess.RT;
   using Telerik.OpenAccess.SPI;
   using Telerik.OpenAccess.SPI.dataobjects;
   
   /// <summary>
   /// The OperationInSystemInstanceRef class is used to reference a instance
   /// of operation prototype inside the scope of a system.
   /// Due to the capability of composition, unambiguos identification of an operation
   /// prototype requires not only a instance reference to the operation prototype but also
   /// refering to a hierarchy of component prototypes.
   /// </summary>
   /// <remarks>
   /// <para>
   /// Supertypes:
   /// <see href="../GenericStructure.AbstractStructure/IAtpInstanceRef.html">IAtpInstanceRef</see>,
   /// <see href="../GenericStructure.GeneralTemplateClasses/IARObject.html">IARObject</see>,
   /// <see href="../EntityFoundation.Core/ICloneableEntity.html">ICloneableEntity</see>,
   /// <see href="../EntityFoundation.Core/IContainsIcons.html">IContainsIcons</see>,
   /// <see href="../EntityFoundation.Core/IEntityId.html">IEntityId</see>
   /// </para><para>
   /// Known Subtypes:
   /// <see href="../SystemTemplate/OperationInSystemInstanceRefSubtypes/IContextPortRef.html">IContextPortRef</see>
   /// </para>
   /// </remarks>
   [ContextID((Int32) 101, (Int32) 500, (Int32) 131)]
   [PersistentAttribute()]
   public class OperationInSystemInstanceRef : ARObject, IOperationInSystemInstanceRef
   {
      /// <summary>
      /// Initializes a new instance of the OperationInSystemInstanceRef class
      /// for object-relational mapping purposes only.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected OperationInSystemInstanceRef() : 
              base()
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the OperationInSystemInstanceRef class owned
      /// with the given owner. The container of the element (owner reference)
      /// is initialized from <code>owner</code>.
      /// </summary>
      /// <param name="owner">
      /// The owning container of the object to create. Must be not null if
      /// the class is not a root element class.
      /// </param>
      public OperationInSystemInstanceRef(BaseElement owner) : 
              base(owner)
      {
      }
      
      /// <summary>
      /// Represents the ContextCompositionRef relation role.
      /// </summary>
      private ObjectReference contextCompositionRef;
      
      /// <summary>
      /// Represents an ORPropertyDescriptor for the ContextCompositionRef relation role.
      /// </summary>
      private IORPropertyDescriptor<IRootSwCompositionPrototype> contextCompositionRefDescriptor;
      
      /// <summary>
      /// Gets the ORPropertyDescriptor for the ContextCompositionRef relation role.
      /// </summary>
      /// <value>
      /// The ORPropertyDescriptor for the ContextCompositionRef relation role.
      /// </value>
      [UncheckedGetter()]
      public IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef
      {
         get
         {
            if ((contextCompositionRefDescriptor == null))
            {
               ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks checks = new ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks();
               // The descriptor is created lazily and cached for each instance. Its delegates go
               // through the enhanced static accessors so that reads and writes pass through the
               // state manager.
               ORPropertyDescriptor<IRootSwCompositionPrototype> desc = new ORPropertyDescriptor<IRootSwCompositionPrototype>("ContextCompositionRef", this, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                        {
                           return OperationInSystemInstanceRef.OpenAccessEnhancedGetcontextCompositionRef(((OperationInSystemInstanceRef)(owner)));
                        }, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, ObjectReference value)
                        {
                           OperationInSystemInstanceRef.OpenAccessEnhancedSetcontextCompositionRef(((OperationInSystemInstanceRef)(owner)), value);
                        }, checks, true, false);
               contextCompositionRefDescriptor = desc;
            }
            return contextCompositionRefDescriptor;
         }
      }
      
      /// <summary>
      /// Represents the ContextComponentRef relation role.
      /// </summary>
      private global::System.Collections.Generic.IList<ObjectReference> contextComponentRef = new global::System.Collections.Generic.List<ObjectReference>();
      
      /// <summary>
      /// Represents an ORListDescriptor for the ContextComponentRef relation role.
      /// </summary>
      private IORListDescriptor<ISwComponentPrototype> contextComponentRefDesriptor;
      
      /// <summary>
      /// Gets the ORListDescriptor for the ContextComponentRef relation role.
      /// </summary>
      /// <value>
      /// The ORListDescriptor for the ContextComponentRef relation role.
      /// </value>
      [UncheckedGetter()]
      public IORListDescriptor<ISwComponentPrototype> ContextComponentRef
      {
         get
         {
            if ((contextComponentRefDesriptor == null))
            {
               ORListDescriptor<ISwComponentPrototype>.Checks checks = new ORListDescriptor<ISwComponentPrototype>.Checks();
               // The arguments 0 and 255 appear to be the bounds on how many component references
               // the list may hold.
               ORListDescriptor<ISwComponentPrototype> desc = new ORListDescriptor<ISwComponentPrototype>("ContextComponentRef", this, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                        {
                           return OperationInSystemInstanceRef.OpenAccessEnhancedGetcontextComponentRef(((OperationInSystemInstanceRef)(owner)));
                        }, checks, true, null, 0, 255);
               contextComponentRefDesriptor = desc;
            }
            return contextComponentRefDesriptor;
         }
      }
      
      /// <summary>
      /// Represents the ContextPortRef relation role.
      /// </summary>
      private ObjectReference contextPortRef;
      
      /// <summary>
      /// Represents an ORPropertyDescriptor for the ContextPortRef relation role.
      /// </summary>
      private IORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef> contextPortRefDescriptor;
      
      /// <summary>
      /// Gets the ORPropertyDescriptor for the ContextPortRef relation role.
      /// </summary>
      /// <value>
      /// The ORPropertyDescriptor for the ContextPortRef relation role.
      /// </value>
      [UncheckedGetter()]
      public IORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef> ContextPortRef
      {
         get
         {
            if ((contextPortRefDescriptor == null))
            {
               ORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef>.Checks checks = new ORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef>.Checks();
               // The last flag is true here and for the target operation, but false for the
               // composition reference.
               ORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef> desc = new ORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef>("ContextPortRef", this, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                        {
                           return OperationInSystemInstanceRef.OpenAccessEnhancedGetcontextPortRef(((OperationInSystemInstanceRef)(owner)));
                        }, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, ObjectReference value)
                        {
                           OperationInSystemInstanceRef.OpenAccessEnhancedSetcontextPortRef(((OperationInSystemInstanceRef)(owner)), value);
                        }, checks, true, true);
               contextPortRefDescriptor = desc;
            }
            return contextPortRefDescriptor;
         }
      }
      
      /// <summary>
      /// Represents the TargetOperationRef relation role.
      /// </summary>
      private ObjectReference targetOperationRef;
      
      /// <summary>
      /// Represents an ORPropertyDescriptor for the TargetOperationRef relation role.
      /// </summary>
      private IORPropertyDescriptor<IClientServerOperation> targetOperationRefDescriptor;
      
      /// <summary>
      /// Gets the ORPropertyDescriptor for the TargetOperationRef relation role.
      /// </summary>
      /// <value>
      /// The ORPropertyDescriptor for the TargetOperationRef relation role.
      /// </value>
      [UncheckedGetter()]
      public IORPropertyDescriptor<IClientServerOperation> TargetOperationRef
      {
         get
         {
            if ((targetOperationRefDescriptor == null))
            {
               ORPropertyDescriptor<IClientServerOperation>.Checks checks = new ORPropertyDescriptor<IClientServerOperation>.Checks();
               ORPropertyDescriptor<IClientServerOperation> desc = new ORPropertyDescriptor<IClientServerOperation>("TargetOperationRef", this, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                        {
                           return OperationInSystemInstanceRef.OpenAccessEnhancedGettargetOperationRef(((OperationInSystemInstanceRef)(owner)));
                        }, delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, ObjectReference value)
                        {
                           OperationInSystemInstanceRef.OpenAccessEnhancedSettargetOperationRef(((OperationInSystemInstanceRef)(owner)), value);
                        }, checks, true, true);
               targetOperationRefDescriptor = desc;
            }
            return targetOperationRefDescriptor;
         }
      }
      
      /// <summary>
      /// Creates an element for copy with the same content as this element.
      /// The content is copied also.
      /// </summary>
      /// <summary>
      /// Calls the copy constructor with the current instance as source.
      /// </summary>
      /// <param name="newOwner">
      /// New owner for the copied element.
      /// </param>
      /// <param name="copyProtocol">
      /// It can collaborate with this method to provide additional services
      /// needed for the copy action.
      /// </param>
      /// <returns>
      /// Created copy.
      /// </returns>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         // Copying goes through the protected copy constructor, which leaves all the work to the
         // base class and the copy protocol.
         return new OperationInSystemInstanceRef(this, newOwner, copyProtocol);
      }
      
      /// <summary>
      /// Initializes a new instance of the OperationInSystemInstanceRef class with initial content
      /// copied from the source object.
      /// </summary>
      /// <param name="source">
      /// The source object.
      /// </param>
      /// <param name="newOwner">
      /// The new owner of the object to create.
      /// Must be not null if this is not a root element.
      /// </param>
      /// <param name="copyProtocol">
      /// The copy protocol.
      /// </param>
      protected OperationInSystemInstanceRef(OperationInSystemInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
              base(source, newOwner, copyProtocol)
      {
      }
      
      /// <summary>
      /// Reads the content of the element from XML stream <code>reader</code>.
      /// </summary>
      /// <param name="reader">
      /// Must be not null.
      /// Must provide element information needed for this element <code>reader.CurrentNode</code>.
      /// Must not read further than the end tag of this element <code>reader.CurrentNode != endTag</code>.
      /// </param>
      /// <param name="header">
      /// Can provide header information that has already been read directly from reader.
      /// Should be passed instead of read from reader.
      /// </param>
      public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
      {
         // The base class reads its own content first, so the reader reaches these child elements
         // positioned after it. The four blocks below must keep the schema order: composition,
         // components, port, operation.
         base.ReadFromXml(reader, header);
         // Each reference is cleared before it is read, so a missing optional element leaves it
         // empty instead of keeping a previous value.
         ContextCompositionRef.Clear();
         // An element name that does not match is skipped, and the reader stays on it for the next
         // check.
         if (reader.IsStartElement("CONTEXT-COMPOSITION-REF", reader.NamespaceURI))
         {
            string refid;
            string refname;
            ContextCompositionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refid, out refname), refid, refname);
         }
         ContextComponentRef.Clear();
         // This compares only the local name, not the namespace, and it relies on
         // ReadObjectReferenceContent moving past each element, since otherwise the loop would
         // never end. Zero or more references are accepted, and they are added in document order.
         while ((reader.LocalName == "CONTEXT-COMPONENT-REF"))
         {
            string refid;
            string refname;
            ContextComponentRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out refid, out refname), refid, refname);
         }
         ContextPortRef.Clear();
         if (reader.IsStartElement("CONTEXT-PORT-REF", reader.NamespaceURI))
         {
            string refid;
            string refname;
            ContextPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refid, out refname), refid, refname);
         }
         TargetOperationRef.Clear();
         if (reader.IsStartElement("TARGET-OPERATION-REF", reader.NamespaceURI))
         {
            string refid;
            string refname;
            TargetOperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refid, out refname), refid, refname);
         }
      }
      
      /// <summary>
      /// Writes the content of the element to the XML stream <code>writer</code>.
      /// </summary>
      /// <param name="writer">
      /// Must be not null.
      /// </param>
      public override void WriteToXml(XmlWriter writer)
      {
         base.WriteToXml(writer);
         // A reference is written only when it exists and has a non-empty export path. A reference
         // without a path is left out instead of being written as an empty element.
         if ((null != OpenAccessEnhancedGetcontextCompositionRef(this)))
         {
            ARPathExportInformation pathInfo = OpenAccessEnhancedGetcontextCompositionRef(this).ReferenceState.ExportInformation;
            if ((string.IsNullOrEmpty(pathInfo.Path) == false))
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextCompositionRef(this), "CONTEXT-COMPOSITION-REF");
            }
         }
         // The Count check only skips the loop when the list is empty; list entries without a path
         // are dropped one at a time while the remaining order is kept.
         if ((OpenAccessEnhancedGetcontextComponentRef(this).Count > 0))
         {
            foreach (ObjectReference r in OpenAccessEnhancedGetcontextComponentRef(this))
            {
               ARPathExportInformation pathInfo = r.ReferenceState.ExportInformation;
               if ((string.IsNullOrEmpty(pathInfo.Path) == false))
               {
                  XmlReaderHelper.WriteObjectReference(writer, r, "CONTEXT-COMPONENT-REF");
               }
            }
         }
         if ((null != OpenAccessEnhancedGetcontextPortRef(this)))
         {
            ARPathExportInformation pathInfo = OpenAccessEnhancedGetcontextPortRef(this).ReferenceState.ExportInformation;
            if ((string.IsNullOrEmpty(pathInfo.Path) == false))
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextPortRef(this), "CONTEXT-PORT-REF");
            }
         }
         if ((null != OpenAccessEnhancedGettargetOperationRef(this)))
         {
            // This follows the same rule as the other references, with the path read inline.
            if ((string.IsNullOrEmpty(OpenAccessEnhancedGettargetOperationRef(this).ReferenceState.ExportInformation.Path) == false))
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetOperationRef(this), "TARGET-OPERATION-REF");
            }
         }
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../ContextComponentRef.html">ContextComponentRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<ObjectReference> OpenAccessEnhancedGetcontextComponentRef(OperationInSystemInstanceRef owner)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            // Slot 0 is the context component list. If the field is not yet loaded, the state
            // manager supplies it, and the in-memory list is passed as the current value.
            int index = (0 + OpenAccessEnhancedInheritedFieldCount);
            if ((smgr.IsLoaded(owner, index) == false))
            {
               // The value returned by the state manager is not stored in the field here; the
               // field is filled through OpenAccessEnhancedReplaceField.
               return ((IList<ObjectReference>)(smgr.GetObjectField(owner, index, owner.contextComponentRef)));
            }
         }
         // This branch also covers transient instances with no state manager, which simply use the
         // field.
         return owner.contextComponentRef;
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../ContextComponentRef.html">ContextComponentRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcontextComponentRef(OperationInSystemInstanceRef owner, global::System.Collections.Generic.IList<ObjectReference> value)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            // With a state manager attached, the change goes through SetObjectField so the mapper
            // can track it; assigning the field directly would bypass that tracking.
            smgr.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.contextComponentRef, value);
         }
         else
         {
            owner.contextComponentRef = value;
         }
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../ContextCompositionRef.html">ContextCompositionRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGetcontextCompositionRef(OperationInSystemInstanceRef owner)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            // Slot 1 is the composition reference; it must stay in line with case 1 of the replace
            // and provide switches.
            int index = (1 + OpenAccessEnhancedInheritedFieldCount);
            if ((smgr.IsLoaded(owner, index) == false))
            {
               return ((ObjectReference)(smgr.GetObjectField(owner, index, owner.contextCompositionRef)));
            }
         }
         return owner.contextCompositionRef;
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../ContextCompositionRef.html">ContextCompositionRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcontextCompositionRef(OperationInSystemInstanceRef owner, ObjectReference value)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            smgr.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.contextCompositionRef, value);
         }
         else
         {
            owner.contextCompositionRef = value;
         }
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../ContextPortRef.html">ContextPortRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGetcontextPortRef(OperationInSystemInstanceRef owner)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            // Slot 2 is the port reference.
            int index = (2 + OpenAccessEnhancedInheritedFieldCount);
            if ((smgr.IsLoaded(owner, index) == false))
            {
               return ((ObjectReference)(smgr.GetObjectField(owner, index, owner.contextPortRef)));
            }
         }
         return owner.contextPortRef;
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../ContextPortRef.html">ContextPortRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcontextPortRef(OperationInSystemInstanceRef owner, ObjectReference value)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            smgr.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.contextPortRef, value);
         }
         else
         {
            owner.contextPortRef = value;
         }
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../TargetOperationRef.html">TargetOperationRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGettargetOperationRef(OperationInSystemInstanceRef owner)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            // Slot 3 is the target operation reference.
            int index = (3 + OpenAccessEnhancedInheritedFieldCount);
            if ((smgr.IsLoaded(owner, index) == false))
            {
               return ((ObjectReference)(smgr.GetObjectField(owner, index, owner.targetOperationRef)));
            }
         }
         return owner.targetOperationRef;
      }
      
      /// <summary>
      /// Always use this property to set content directly, that means not by using
      /// <see href="../TargetOperationRef.html">TargetOperationRef</see>. By doing this
      /// the consistency of the relation will be kept, otherwise not. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSettargetOperationRef(OperationInSystemInstanceRef owner, ObjectReference value)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager smgr = owner.OpenAccessEnhancedStateManager;
         if ((smgr != null))
         {
            smgr.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.targetOperationRef, value);
         }
         else
         {
            owner.targetOperationRef = value;
         }
      }
      
      /// <summary>
      /// Fills the field at fieldNumber with current data.
      /// </summary>
      /// <param name="fieldNumber">Runtime index for fiel to be filled with current data.</param>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         // Field numbers are absolute across the class hierarchy; subtracting the inherited count
         // gives this class's local slot. Slots 0 to 3 must stay in the same order as the
         // fieldInfos array in the static constructor and the index arithmetic in the accessor
         // methods, or the state manager would write one reference into another's field.
         switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
         {
            case 0:
               this.contextComponentRef = ((IList<ObjectReference>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               break;
            case 1:
               this.contextCompositionRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               break;
            case 2:
               this.contextPortRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               break;
            case 3:
               this.targetOperationRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
               break;
            default:
               base.OpenAccessEnhancedReplaceField(fieldNumber);
               break;
         }
      }
      
      /// <summary>
      /// Provides the current value for field at fieldNumber.
      /// </summary>
      /// <param name="fieldNumber">Runtime index for the field to provide its value.</param>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
         {
            case 0:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextComponentRef);
               break;
            case 1:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextCompositionRef);
               break;
            case 2:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextPortRef);
               break;
            case 3:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetOperationRef);
               break;
            default:
               base.OpenAccessEnhancedProvideField(fieldNumber);
               break;
         }
      }
      
      /// <summary>
      /// Creates a new instance of OperationInSystemInstanceRef. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new OperationInSystemInstanceRef();
      }
      
      /// <summary>
      /// Initializer for persistent registration.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      static OperationInSystemInstanceRef()
      {
         // The slot count of 4 and the four registry entries must always match the number of local
         // cases handled in OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
         OpenAccessEnhancedSlotCount = 4;
         // Local field indexes start after the base class's managed fields. For example, if
         // ARObject manages 7 fields, contextComponentRef is field 7 and targetOperationRef is
         // field 10.
         OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
         // The order here defines the field numbers: the component list is slot 0, ahead of the
         // composition reference, even though XML reads and writes the composition first. The
         // field name strings are resolved by reflection, so renaming a private field without
         // updating its string would make GetField return null.
         fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OperationInSystemInstanceRef).GetField("contextComponentRef", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "ContextComponentRef");
         fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OperationInSystemInstanceRef).GetField("contextCompositionRef", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "ContextCompositionRef");
         fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OperationInSystemInstanceRef).GetField("contextPortRef", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "ContextPortRef");
         fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OperationInSystemInstanceRef).GetField("targetOperationRef", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "TargetOperationRef");
         // Registers this type with ARObject as its persistent base, and the private factory lets
         // the mapper create instances without an owner.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OperationInSystemInstanceRef), null, fieldInfos, typeof(ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OperationInSystemInstanceRef.OpenAccessEnhancedCreateInstance));
      }
      
      /// <summary>
      /// The number of managed fields inherited from the base class.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      
      /// <summary>
      /// Gets the number of managed fields for this class.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         // Counts the inherited fields plus the four declared here, so a subclass can place its
         // own field numbers after these.
         return (4 + OpenAccessEnhancedInheritedFieldCount);
      }
      
      /// <summary>
      /// The number of flags used by instances of this class.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedSlotCount;
      
      /// <summary>
      /// Creates a new instance for the given state manager and object id and
      /// is connected to that state manager.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
         OperationInSystemInstanceRef result = new OperationInSystemInstanceRef();
         // A state manager must be attached before the flags are replaced, because the flags are
         // read from the state manager.
         result.OpenAccessEnhancedReplaceStateManager(stateManager);
         result.OpenAccessEnhancedReplaceFlags();
         return result;
      }
      
      /// <summary>
      /// Creates a new transient instance of this class uninitialized with the given state manager.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
         OperationInSystemInstanceRef result = new OperationInSystemInstanceRef();
         result.OpenAccessEnhancedReplaceStateManager(stateManager);
         result.OpenAccessEnhancedReplaceFlags();
         return result;
      }
      
      /// <summary>
      /// Clones this instance. Returns a shallow copy.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
         // Only the base clone is cast; no reference field is copied again, so the component list
         // is shared with the source.
         OperationInSystemInstanceRef result = ((OperationInSystemInstanceRef)(base.OpenAccessEnhancedMemberwiseClone()));
         return result;
      }
   }
}
