using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;

using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
   /// <summary>
   /// Describes a port group reached from a system's root composition. The reference chain runs
   /// from the root composition, through zero or more component prototypes, to the port group that
   /// is the target.
   /// </summary>
   [ContextIDAttribute(101, 500, 151)]
   [Persistent]
   public class PortGroupInSystemInstanceRef : ARObject, IPortGroupInSystemInstanceRef
   {
      private IORPropertyDescriptor<IRootSwCompositionPrototype> contextCompositionRefDescriptor;
      private IORListDescriptor<ISwComponentPrototype> contextComponentRefDesriptor;
      private IORPropertyDescriptor<IPortGroup> targetRefDescriptor;

      /// <summary>
      /// Only ORM purposes
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected PortGroupInSystemInstanceRef() : base()
      {}

      public PortGroupInSystemInstanceRef(BaseElement owner) : base(owner)
      {}

      protected PortGroupInSystemInstanceRef(PortGroupInSystemInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {}

      /// <summary>
      /// Discription:
      /// This is not a good use of Role names. This is taken over from the past but
      /// should be fixed to something like RootCompositionRef.
      /// 
      /// Constraints: 
      /// [constr_4074] Frames in the RootComposition must provide Context.
      /// [constr_4075] The Root Frames must have an A-P-Context.
      /// [constr_4076] A Root Frame must not have a D-Context.
      /// 
      /// </summary>
      [UncheckedGetter]
      public IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef
      {
         get
         {
            // The descriptor is created lazily on first access and then reused, so every caller
            // sees the same descriptor instance for this element.
            if (contextCompositionRefDescriptor == null)
            {
               var checks = new ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks();
               var descriptor = new ORPropertyDescriptor<IRootSwCompositionPrototype>("ContextCompositionRef", this,
                  owner => OpenAccessEnhancedGetcontextCompositionRef((PortGroupInSystemInstanceRef)owner),
                  (owner, value) => OpenAccessEnhancedSetcontextCompositionRef((PortGroupInSystemInstanceRef)owner, value), 
                  checks, 
                  true, false);
               contextCompositionRefDescriptor = descriptor;
            }
            return contextCompositionRefDescriptor;
         }
      }
      /// <summary>
      /// Discription:
      /// This is not a good use of Role names. This is taken over from the past but
      /// should be fixed to something like CompositionChainRef or just contextComponentRef.
      /// 
      /// Constraints: 
      /// [constr_4077] The Connectors must provide Context.
      /// [constr_4086] The Context must be the Root A-P-Context or be a Context within this
      /// Composition (or its descendants).
      /// [constr_4172] The Contexts must be continuous according to [constr_1429].
      /// 
      /// </summary>
      [UncheckedGetter]
      public IORListDescriptor<ISwComponentPrototype> ContextComponentRef
      {
         get
         {
            if (contextComponentRefDesriptor == null)
            {
               var checks = new ORListDescriptor<ISwComponentPrototype>.Checks();
               // The component chain accepts between 0 and 255 entries; an empty chain is allowed,
               // meaning the target is reached from the root composition directly.
               var descriptor = new ORListDescriptor<ISwComponentPrototype>("ContextComponentRef", this,
                  owner => OpenAccessEnhancedGetcontextComponentRef((PortGroupInSystemInstanceRef)owner),
                  checks, 
                  true, null, 0, 255);
               contextComponentRefDesriptor = descriptor;
            }
            return contextComponentRefDesriptor;
         }
      }
      /// <summary>
      /// Discription:
      /// Points to the portGroup inside the ComponentType
      /// 
      /// Constraints: 
      /// [constr_4086] The Context must be the Root A-P-Context or be a Context within this
      /// Composition (or its descendants).
      /// [constr_1236] isOfComponentType (Attributes) of type V
      /// [constr_1254] The actual and assigned Role par[i] shall be taken into account.
      /// [constr_4170] The SenderReceiverInterface referenced by the connection of the PortGroup
      /// must be the same. SenderReceiverInterfaces are the same if they have the
      /// same short-name, are in the same namespace and are owned by the
      /// same parent.
      /// [constr_1488] If the assigned Role par[i] is set, the par[i].name has to be same as the
      /// rolename of the assigned Role.
      /// [constr_1394] If the Role used for Referenz par[i] is set, the par[i].index has to be set.
      /// [constr_1255] If the Role used for Reference par[i].name is abstract, an assigned Role
      /// for this Role has to be set.
      /// [constr_4237] InstanceRef: Redefinition
      /// 
      /// </summary>
      [UncheckedGetter]
      public IORPropertyDescriptor<IPortGroup> TargetRef
      {
         get
         {
            if (targetRefDescriptor == null)
            {
               var checks = new ORPropertyDescriptor<IPortGroup>.Checks();
               // Unlike the composition descriptor, the last flag here is true, so the target
               // reference is configured differently from the context composition reference.
               var descriptor = new ORPropertyDescriptor<IPortGroup>("TargetRef", this,
                  owner => OpenAccessEnhancedGettargetRef((PortGroupInSystemInstanceRef)owner),
                  (owner, value) => OpenAccessEnhancedSettargetRef((PortGroupInSystemInstanceRef)owner, value), 
                  checks, 
                  true, true);
               targetRefDescriptor = descriptor;
            }
            return targetRefDescriptor;
         }
      }

      #region Copy & Equality

      #region CreateElementForCopy

      /// <summary>
      /// Creates a new element to copy this instance into and returns it.
      /// </summary>
      /// <returns>A new instance of PortGroupInSystemInstanceRef</returns>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         // The copy constructor passes the source and the copy protocol to the base class, which
         // handles copying of the state.
         return new PortGroupInSystemInstanceRef(this, newOwner, copyProtocol);
      }

      #endregion

      #endregion

      #region Xml

      /// <summary>
      /// Reads the element from the XmlReader.
      /// </summary>
      /// <param name="reader">Reader to read from</param>
      /// <param name="header">Header containing general information about the XML element</param>
      public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
      {
         base.ReadFromXml(reader, header);
         
         // Each reference is cleared before reading, so a missing optional element leaves the
         // reference empty rather than keeping a value from an earlier read. The three blocks must
         // run in schema order: composition, then component chain, then target.
         ContextCompositionRef.Clear();
         // The composition reference is optional here; when the element is absent nothing is set
         // and the reader stays put for the next block.
         if (reader.IsStartElement("CONTEXT-COMPOSITION-REF", reader.NamespaceURI))
         {
            ContextCompositionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out string iri, out string iriOfRole),
               iri, iriOfRole);
         }
         
         ContextComponentRef.Clear();
         // The loop runs only while the reader sits on a CONTEXT-COMPONENT-REF element; each read
         // is expected to advance the reader past it, so the order of these references in the file
         // becomes the list order and the component chain stays in sequence.
         while (reader.LocalName == "CONTEXT-COMPONENT-REF")
         {
            ContextComponentRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out string id, out string idOfRole),
               id, idOfRole);
         }
         
         TargetRef.Clear();
         // The target reference is also read only when present; an element without it ends up with
         // an empty target.
         if (reader.IsStartElement("TARGET-REF", reader.NamespaceURI))
         {
            TargetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out string id, out string idOfRole),
               id, idOfRole);
         }
      }

      /// <summary>
      /// Write the element to an XmlWriter (attributes and sub-elements)
      /// </summary>
      /// <param name="writer">Writer to write to</param>
      public override void WriteToXml(XmlWriter writer)
      {
         base.WriteToXml(writer);
         
         // A reference is written only when it exists and has a non-empty export path. A reference
         // without a path is silently left out of the output, so reading the file back yields an
         // empty reference instead of a broken one.
         if (OpenAccessEnhancedGetcontextCompositionRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetcontextCompositionRef(this).ReferenceState.ExportInformation.Path))
         {
            XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextCompositionRef(this), "CONTEXT-COMPOSITION-REF");
         }
         if (OpenAccessEnhancedGetcontextComponentRef(this).Count > 0)
         {
            foreach (ObjectReference objectReference in OpenAccessEnhancedGetcontextComponentRef(this))
            {
               // Entries without an export path are skipped one by one, so the written chain can
               // be shorter than the stored list while the remaining entries keep their order.
               if (!string.IsNullOrEmpty(objectReference.ReferenceState.ExportInformation.Path))
               {
                  XmlReaderHelper.WriteObjectReference(writer, objectReference, "CONTEXT-COMPONENT-REF");
               }
            }
         }
         if (OpenAccessEnhancedGettargetRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGettargetRef(this).ReferenceState.ExportInformation.Path))
         {
            XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetRef(this), "TARGET-REF");
         }
      }

      #endregion

      #region OpenAccess

      #region Mapping Properties

      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      private static readonly int OpenAccessEnhancedSlotCount;

      private IList<ObjectReference> contextComponentRef = new List<ObjectReference>();

      private ObjectReference contextCompositionRef;

      private ObjectReference targetRef;

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static IList<ObjectReference> OpenAccessEnhancedGetcontextComponentRef(PortGroupInSystemInstanceRef owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            // Slot numbers are local offsets added to the field count inherited from ARObject. For
            // example, with 5 inherited fields this list lives in slot 5, the composition
            // reference in slot 6 and the target in slot 7. These offsets must match the
            // registration order in the static constructor and the cases in the replace and
            // provide switches.
            int slotlocal = 0 + OpenAccessEnhancedInheritedFieldCount;
            // When the slot is not yet loaded, the state manager fetches the value; otherwise the
            // local field is already current and is returned directly.
            if (!sm.IsLoaded(owner, slotlocal))
                return (IList<ObjectReference>)sm.GetObjectField(owner, slotlocal, owner.contextComponentRef);
         }
         // Without a state manager the object is not attached to the database, so the plain field
         // is the only source of the value.
         return owner.contextComponentRef;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcontextComponentRef(PortGroupInSystemInstanceRef owner, IList<ObjectReference> value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         // When attached, the change goes through the state manager so it is tracked for
         // persistence; a direct field write would bypass that tracking.
         if (sm != null)
            sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextComponentRef, value);
         else
            owner.contextComponentRef = value;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGetcontextCompositionRef(PortGroupInSystemInstanceRef owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            int slotlocal = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, slotlocal))
                return (ObjectReference)sm.GetObjectField(owner, slotlocal, owner.contextCompositionRef);
         }
         return owner.contextCompositionRef;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcontextCompositionRef(PortGroupInSystemInstanceRef owner, ObjectReference value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
            sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.contextCompositionRef, value);
         else
            owner.contextCompositionRef = value;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGettargetRef(PortGroupInSystemInstanceRef owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            int slotlocal = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, slotlocal))
                return (ObjectReference)sm.GetObjectField(owner, slotlocal, owner.targetRef);
         }
         return owner.targetRef;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSettargetRef(PortGroupInSystemInstanceRef owner, ObjectReference value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
            sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.targetRef, value);
         else
            owner.targetRef = value;
      }
      #endregion

      #region Methods
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         // Field numbers at or above the inherited count belong to this class; anything below
         // falls through to the base class, which owns those slots.
         switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
               contextComponentRef = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            case 1:
               contextCompositionRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            case 2:
               targetRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            default:
               base.OpenAccessEnhancedReplaceField(fieldNumber);
               break;
         }          
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, contextComponentRef);
               break;
            case 1:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, contextCompositionRef);
               break;
            case 2:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, targetRef);
               break;
            default:
               base.OpenAccessEnhancedProvideField(fieldNumber);
               break;
         }
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      private static PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new PortGroupInSystemInstanceRef();
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      static PortGroupInSystemInstanceRef()
      {
         // The slot count of 3 must equal the number of registered fields below and the value
         // added in OpenAccessEnhancedGetManagedFieldCount.
         OpenAccessEnhancedSlotCount = 3;
         // The inherited count is taken from ARObject before registering, because every slot
         // offset in this class depends on it.
         OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
         // The array index of each field is its local slot number; reordering these entries
         // without changing the accessors and switches would map values to the wrong fields.
         PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[3];            
         fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortGroupInSystemInstanceRef).GetField("contextComponentRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextComponentRef");
         fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortGroupInSystemInstanceRef).GetField("contextCompositionRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextCompositionRef");
         fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(PortGroupInSystemInstanceRef).GetField("targetRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TargetRef");
         Type superclass = typeof(ARObject);
         Type baseClass = null;
         PersistentClassesRegistry.RegisterType(typeof(PortGroupInSystemInstanceRef), baseClass, fieldInfos, superclass, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         // Subclasses use this total as their own inherited count, so it must include both the
         // base fields and the three fields declared here.
         return 3 + OpenAccessEnhancedInheritedFieldCount;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
      {
         PortGroupInSystemInstanceRef target = new PortGroupInSystemInstanceRef();
         // A fresh instance gets its state manager and flags before it is returned, so that its
         // first field access goes through the database layer.
         target.OpenAccessEnhancedReplaceStateManager(stateManager);
         target.OpenAccessEnhancedReplaceFlags();
         return target;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
      {
         PortGroupInSystemInstanceRef target = new PortGroupInSystemInstanceRef();
         target.OpenAccessEnhancedReplaceStateManager(stateManager);
         target.OpenAccessEnhancedReplaceFlags();
         return target;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
         PortGroupInSystemInstanceRef result = (PortGroupInSystemInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
         return result;
      }
      #endregion

      #endregion
   }
}
