/*
 * Holds an optional reference to a system signal for a sequence counter mapping. The reference is
 * exposed through a property descriptor created on first use, and it is read and written as the
 * SYSTEM-SIGNAL-REF XML element after the content that ARObject handles. It lives in one private
 * ObjectReference field that the OpenAccess persistence runtime also manages. The descriptor's
 * getter and setter delegates go through the static accessors, which use the state manager when
 * one is attached and the field otherwise. The static constructor registers that field at the base
 * class's managed field count plus zero, the offset that every field callback relies on.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping {
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using global::System;
    using global::System.ComponentModel;
    using global::System.Xml;

    [ContextIDAttribute(101, 500, 133)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class SequenceCounterMapping : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISequenceCounterMapping {
        
        #region EntityFoundation methods and properties

        /// <summary>
        /// Backing reference, null until set; WriteToXml treats null and a reference without an
        /// export path alike by writing nothing.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference systemSignalRef;
        
        /// <summary>
        /// Cached descriptor, created on the first read of SystemSignalRef and reused afterwards.
        /// </summary>
        private IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> systemSignalRefDescriptor;
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> SystemSignalRef {
            get
            {
                // Built once, so every caller shares one descriptor.
                if (systemSignalRefDescriptor == null)
                {
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>.Checks systemSignalRefDescriptorChecks = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>.Checks();
                    // Getter and setter both route through the static accessors rather than the
                    // field, so changes to a persistent instance reach the state manager.
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> __systemSignalRefDescriptor = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>(
                        "SystemSignalRef", 
                        this, 
                        owner => OpenAccessEnhancedGetsystemSignalRef((SequenceCounterMapping)owner), 
                        (owner, value) => OpenAccessEnhancedSetsystemSignalRef((SequenceCounterMapping)owner, value), 
                        systemSignalRefDescriptorChecks, 
                        true, 
                        true);
                    systemSignalRefDescriptor = __systemSignalRefDescriptor;
                }
                return systemSignalRefDescriptor;
            }
        }

        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Copies are made by the protected copy constructor, which passes the source, new
            // owner and copy protocol to ARObject.
            return new SequenceCounterMapping(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The inherited content is read first, so the check below sees the element that
            // follows it.
            base.ReadFromXml(reader, header);

            // Clearing first leaves no stale reference when the XML has no SYSTEM-SIGNAL-REF
            // element.
            SystemSignalRef.Clear();
            // Matched in the reader's current namespace; any other next element leaves the
            // reference cleared.
            if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
            {
                String path;
                String shortName;
                // The helper's result, together with the path and short name it returns through
                // out parameters, is passed to the descriptor in one call.
                SystemSignalRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out shortName), path, shortName);
            }
        }

        public override void WriteToXml(global::System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);

            // Nothing is written when the reference is null or its export path is null or empty,
            // and reading such a file back leaves the reference cleared.
            if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
            {
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path))
                {  //SYSTEM-SIGNAL-REF
                    // Only the export path is tested above; the helper is handed the whole
                    // reference along with the element name.
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
                }
            }
        }
        #endregion
        #region OpenAccess Enhanced automatically generated Code

        #region Persistent Type Information
        /// <summary>
        /// Persistent field count of ARObject and its bases, set once by the static constructor.
        /// </summary>
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        static readonly int OpenAccessEnhancedSlotCount; /* slot for each direct complex property */
        
        /// <summary>
        /// Used by the persistence runtime through OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SequenceCounterMapping() { }

        public SequenceCounterMapping(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : base(owner) { }

        protected SequenceCounterMapping(SequenceCounterMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsystemSignalRef(SequenceCounterMapping owner)
        {
            // When a state manager is attached and the field is not loaded, the state manager
            // supplies the reference and is also given the current field value; otherwise the
            // field is returned directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!osm.IsLoaded(owner, fieldIndex))
                {
                    return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)osm.GetObjectField(owner, fieldIndex, owner.systemSignalRef);
                }
            }
            return owner.systemSignalRef;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsystemSignalRef(SequenceCounterMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // A persistent instance passes the old and new references to the state manager; a
                // transient one just overwrites the field.
                osm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.systemSignalRef, value);
            }
            else
            {
                owner.systemSignalRef = value;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // With, for example, 3 fields in ARObject's hierarchy, field number 3 is this
            // reference (case 0) and numbers below 3 are passed to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.systemSignalRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current reference to the state manager, the counterpart of the
                    // replace callback above.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.systemSignalRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SequenceCounterMapping();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SequenceCounterMapping()
        {
            OpenAccessEnhancedSlotCount = 1;
            // The base count must be read before registration so the offset used in the accessors
            // matches the registered field.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Found by its private name through reflection, so renaming systemSignalRef requires
            // changing this string too.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SequenceCounterMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                false,false,false,
                "SystemSignalRef");
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SequenceCounterMapping), null, fieldInfos, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this total as their inherited count, which places their fields after
            // this one.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Both overloads create a bare instance and attach the given state manager before
            // resetting its flags.
            SequenceCounterMapping res = new SequenceCounterMapping();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SequenceCounterMapping res = new SequenceCounterMapping();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone is returned as this type; the reference field gets no extra handling
            // here.
            SequenceCounterMapping res = (SequenceCounterMapping)base.OpenAccessEnhancedMemberwiseClone();
            return res;
        }
        #endregion
        #endregion
    }
}
