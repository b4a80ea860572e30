/*
 * Keeps an ordered list of SenderRecRecordElementMapping children for a record type mapping,
 * exposes it through a list descriptor built on first use, and reads and writes it as the
 * RECORD-ELEMENT-MAPPINGS XML block after the inherited content. The list sits in one private
 * field that the OpenAccess persistence runtime also manages: the accessors go through the state
 * manager when one is attached and use the field directly otherwise. Its field number is the base
 * class's managed field count plus zero, the offset that every field callback uses.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping {
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using global::System;
    using global::System.ComponentModel;
    using global::System.Xml;

    [ContextIDAttribute(101, 500, 139)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class SenderRecRecordTypeMapping : SenderRecCompositeTypeMapping, ISenderRecRecordTypeMapping {
        
        #region EntityFoundation methods and properties

        /// <summary>
        /// Stays null until RecordElementMappings is first read, then is reused for the instance's
        /// lifetime.
        /// </summary>
        private ICreateableListDescriptor<ISenderRecRecordElementMapping> recordElementMappingsDescriptor;
        
        public ICreateableListDescriptor<ISenderRecRecordElementMapping> RecordElementMappings {
            get
            {
                if (recordElementMappingsDescriptor == null)
                {
                    CreateableListDescriptor<ISenderRecRecordElementMapping, SenderRecRecordElementMapping>.Checks recordElementMappingsDescriptorChecks = new CreateableListDescriptor<ISenderRecRecordElementMapping, SenderRecRecordElementMapping>.Checks();
                    // The getter reads through OpenAccessEnhancedGetrecordElementMappings rather
                    // than the field, so a persistent instance gets its list from the state
                    // manager, and the factory makes each new child with this instance as owner.
                    CreateableListDescriptor<ISenderRecRecordElementMapping, SenderRecRecordElementMapping> __recordElementMappingsDescriptor = new CreateableListDescriptor<ISenderRecRecordElementMapping, SenderRecRecordElementMapping>(
                        "RecordElementMappings",
                        this,
                        owner => OpenAccessEnhancedGetrecordElementMappings((SenderRecRecordTypeMapping)owner),
                        owner => new SenderRecRecordElementMapping(owner),
                        recordElementMappingsDescriptorChecks,
                        true,
                        null,
                        0,
                        255);
                    recordElementMappingsDescriptor = __recordElementMappingsDescriptor;
                }
                return recordElementMappingsDescriptor;
            }
        }

        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new SenderRecRecordTypeMapping(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base class consumes the inherited content first, so the wrapper check below sees
            // the element that follows it.
            base.ReadFromXml(reader, header);

            // Clearing first makes a read replace the list instead of appending to it, and leaves
            // the list empty when no wrapper follows.
            RecordElementMappings.Clear();
            if (reader.IsStartElement("RECORD-ELEMENT-MAPPINGS", reader.NamespaceURI))   //RECORD-ELEMENT-MAPPINGS
            {
                // An empty wrapper holds no children. The reader skips past it and
                // returns, leaving the list empty as cleared above.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    return;
                }

                // Step into the wrapper and skip whitespace so the loop starts on the first child
                // or on the end tag.
                reader.Read();
                reader.MoveToContent();

                // Each child adds one entry through the descriptor's factory, and that entry reads
                // its own content; three child elements give three entries in document order.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)RecordElementMappings.AddNew();
                    element.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }

                // Consumes the wrapper's end tag, leaving the reader on whatever follows.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(global::System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);

            // An empty list writes no wrapper, and reading maps a missing wrapper back to an empty
            // list, so an empty list survives a round trip.
            if (RecordElementMappings.Count > 0)
            {   //RECORD-ELEMENT-MAPPINGS
                writer.WriteStartElement("RECORD-ELEMENT-MAPPINGS");

                foreach (SenderRecRecordElementMapping element in RecordElementMappings)
                {
                    // The entry tag is written here, around the content the entry writes itself.
                    writer.WriteStartElement("SENDER-REC-RECORD-ELEMENT-MAPPING");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
        #endregion

        #region OpenAccess Enhanced automatically generated Code
        #region Persistent Type Information
        /// <summary>
        /// Persistent field count of the base classes, set once by the static constructor and used
        /// as the offset for this class's field.
        /// </summary>
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        static readonly int OpenAccessEnhancedSlotCount; /* slot for each direct complex property */

        /// <summary>
        /// Starts as an empty list so an instance with no state manager always has a list to
        /// return.
        /// </summary>
        private global::System.Collections.Generic.IList<SenderRecRecordElementMapping> recordElementMappings = new global::System.Collections.Generic.List<SenderRecRecordElementMapping>(); /* Field to Property Map */

        
        /// <summary>
        /// Used by the persistence runtime through OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SenderRecRecordTypeMapping() { }

        public SenderRecRecordTypeMapping(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : base(owner) { }

        protected SenderRecRecordTypeMapping(SenderRecRecordTypeMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<SenderRecRecordElementMapping> OpenAccessEnhancedGetrecordElementMappings(SenderRecRecordTypeMapping owner)
        {
            // With a state manager attached and the field not yet loaded, the state manager
            // supplies the list and is also given the current field value; otherwise the field is
            // returned as is.
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!osm.IsLoaded(owner, fieldIndex))
                {
                    return (global::System.Collections.Generic.IList<SenderRecRecordElementMapping>)osm.GetObjectField(owner, fieldIndex, owner.recordElementMappings);
                }
            }
            return owner.recordElementMappings;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrecordElementMappings(SenderRecRecordTypeMapping owner, global::System.Collections.Generic.IList<SenderRecRecordElementMapping> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // A persistent instance passes the old and new lists to the state manager; a
                // transient one just overwrites the field.
                osm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.recordElementMappings, value);
            }
            else
            {
                owner.recordElementMappings = value;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers run across the whole hierarchy: with 4 inherited fields, number 4 maps
            // to case 0 here and smaller numbers go to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.recordElementMappings = (global::System.Collections.Generic.IList<SenderRecRecordElementMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.recordElementMappings);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SenderRecRecordTypeMapping();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SenderRecRecordTypeMapping()
        {
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = SenderRecCompositeTypeMapping.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The field is found by its private name through reflection, so renaming
            // recordElementMappings requires changing this string too.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderRecRecordTypeMapping).GetField("recordElementMappings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                false,false,false,
                "RecordElementMappings");
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SenderRecRecordTypeMapping), null, fieldInfos, typeof(SenderRecCompositeTypeMapping), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses take this total as their inherited count, which places their fields after
            // this one.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Both overloads create a bare instance and attach the given state manager before
            // resetting its flags.
            SenderRecRecordTypeMapping res = new SenderRecRecordTypeMapping();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SenderRecRecordTypeMapping res = new SenderRecRecordTypeMapping();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // This class adds nothing to the base clone beyond the cast.
            SenderRecRecordTypeMapping res = (SenderRecRecordTypeMapping)base.OpenAccessEnhancedMemberwiseClone();
            return res;
        }
        #endregion
        #endregion
    }
}
