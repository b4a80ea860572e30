/*
 * Models a persistent hardware pin group connector with three parts: a list of owned pin
 * connectors, a list of references to pin groups, and an optional variation point. Callers reach
 * each part through a descriptor that is built on first use and cached. Each descriptor reaches
 * its backing field through a static accessor that goes through the OpenAccess state manager when
 * one is attached. ReadFromXml and WriteToXml use the same three parts, in the order connections,
 * group references, variation point. The field slots 0, 1 and 2, offset by the inherited field
 * count, must agree across the accessors, the replace and provide switches, and the registration
 * in the static constructor.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Xml;

    using Telerik.OpenAccess;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;

    #endregion

    /// <summary>
    /// Observes the fact that in AUTOSAR 4.x, some ARPackages might be shared among ECU configurations (CPS files) through the ability of storing a project database irrespectively of a particular torneTec ECU Configuration Platform project. In this case, the ECU resource configuration may have global settings only in the shared ARPackage and thus it is more natural to represent a group of pins as a subset of the IO pins rather than defining a new HwPinGroup instances to represent the same grouping as already defined
    /// 
    /// Tags: atp.Status=draft atp.Status=advanced
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(101, 500, 114)]
    public class HwPinGroupConnector : Describable, IHwPinGroupConnector
    {
        #region Member Variables

        /// <summary>
        /// Built on the first read of HwPinConnections and reused after that, so every caller
        /// shares one descriptor over the same backing list.
        /// </summary>
        private ICreateableListDescriptor<IHwPinConnector> hwPinConnectionsDescriptor;

        /// <summary>
        /// Persistent slot 0 of this class. It starts as an empty list, so a detached instance
        /// returns an empty list rather than null until something assigns it.
        /// </summary>
        private IList<HwPinConnector> hwPinConnections = new List<HwPinConnector>();

        /// <summary>
        /// Cached descriptor for HwPinGroupRefs, created on its first read.
        /// </summary>
        private IORListDescriptor<IHwPinGroup> hwPinGroupRefsDesriptor;

        /// <summary>
        /// Persistent slot 1. It stores ObjectReference entries rather than pin group objects.
        /// ReadFromXml adds them with their resolved path and destination, and WriteToXml writes
        /// them back from the export path.
        /// </summary>
        private IList<ObjectReference> hwPinGroupRefs = new List<ObjectReference>();

        /// <summary>
        /// Persistent slot 2. It is null when the element has no variation point. WriteToXml tests
        /// for this and omits the VARIATION-POINT element.
        /// </summary>
        private VariationPoint variationPoint;

        /// <summary>
        /// Cached descriptor for VariationPoint, created on its first read.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. The state manager fills the fields afterwards.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected HwPinGroupConnector()
        {
        }

        /// <summary>
        /// Initializes a new instance of the HwPinGroupConnector class.
        /// </summary>
        /// <param name="owner">The owner of this instance.</param>
        public HwPinGroupConnector(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the HwPinGroupConnector class by copying the passed 'source'.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">Specifies the copy protocol.</param>
        protected HwPinGroupConnector(HwPinGroupConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        /// <atp.Status>draft</atp.Status>
        public ICreateableListDescriptor<IHwPinConnector> HwPinConnections
        {
            get
            {
                // Lazy creation is not synchronized, so two threads reading at once could each
                // build a descriptor, and the last write wins.
                if (this.hwPinConnectionsDescriptor == null)
                {
                    CreateableListDescriptor<IHwPinConnector, HwPinConnector>.Checks checks = new CreateableListDescriptor<IHwPinConnector, HwPinConnector>.Checks();
                    // The list delegate reads through OpenAccessEnhancedGethwPinConnections rather
                    // than the field, so a persistent instance whose slot is not loaded yet gets
                    // its list from the state manager. The second delegate creates a new
                    // HwPinConnector owned by this connector.
                    CreateableListDescriptor<IHwPinConnector, HwPinConnector> value = new CreateableListDescriptor<IHwPinConnector, HwPinConnector>("HwPinConnections", this, (owner) => OpenAccessEnhancedGethwPinConnections((HwPinGroupConnector)owner), (owner) => new HwPinConnector(
                        (BaseElement)owner), checks, true, null, 0, 255);
                    this.hwPinConnectionsDescriptor = value;
                }

                return this.hwPinConnectionsDescriptor;
            }
        }

        /// <atp.Status>draft</atp.Status>
        [UncheckedGetterAttribute]
        public IORListDescriptor<IHwPinGroup> HwPinGroupRefs
        {
            get
            {
                // Built once and then cached, in the same way as the HwPinConnections descriptor.
                if (this.hwPinGroupRefsDesriptor == null)
                {
                    ORListDescriptor<IHwPinGroup>.Checks checks = new ORListDescriptor<IHwPinGroup>.Checks();
                    // Only a list accessor is passed here. Unlike HwPinConnections, no factory
                    // delegate is given, so this descriptor is never handed a way to create pin
                    // groups.
                    ORListDescriptor<IHwPinGroup> value = new ORListDescriptor<IHwPinGroup>("HwPinGroupRefs", this, (owner) => OpenAccessEnhancedGethwPinGroupRefs((HwPinGroupConnector)owner), checks, true, null, 2, 2);
                    this.hwPinGroupRefsDesriptor = value;
                }

                return this.hwPinGroupRefsDesriptor;
            }
        }

        /// <atp.Status>draft</atp.Status>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // The first read creates the descriptor and later reads return the cached one.
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Both the getter and the setter delegates go through the OpenAccess
                    // accessors, so reads can trigger loading and writes are reported to the state
                    // manager. The factory builds a new VariationPoint owned by this element.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> value = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint((HwPinGroupConnector)owner), (owner, newValue) => OpenAccessEnhancedSetvariationPoint((HwPinGroupConnector)owner, newValue), (owner) => new VariationPoint(
                        (BaseElement)owner), checks, true, false);
                    this.variationPointDescriptor = value;
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Creates an element (BaseElement) as a copy of the HwPinGroupConnector.
        /// </summary>
        /// <param name="newOwner">The owner.</param>
        /// <param name="copyProtocol">Specifies the copy protocol.</param>
        /// <returns>An element (BaseElement) that is a copy of the instance.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Calls the copying constructor so the copy is a HwPinGroupConnector attached to
            // newOwner under the given copy protocol.
            return new HwPinGroupConnector(this, newOwner, copyProtocol);
        }

        #region Xml Serialization

        /// <summary>
        /// Reads the content of the current instance from the passed <paramref name="reader"/> Xml stream.
        /// </summary>
        /// <param name="reader">The XmlReader for reading from the source.</param>
        /// <param name="header">A XmlHeaderNode instance of this or a derived type. It contains information about the xml representation, which is not stored with the instance.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first. The reader must then be positioned on
            // this class's first optional element.
            base.ReadFromXml(reader, header);

            // xml header data is integrated using its overridden ReadFromXml
            HwPinConnections.Clear();

            // Each of the three elements is optional but is checked in a fixed order. An element
            // that appears out of this order is not recognised.
            if (reader.IsStartElement("HW-PIN-CONNECTIONS", reader.NamespaceURI))
            {
                // An empty HW-PIN-CONNECTIONS element has no content and no end
                // tag, so it is skipped instead of being read into.
                if (reader.IsEmptyElement)
                {
                    // SkipOutToNext moves the reader past the self-closing element. The connection
                    // list stays empty after the Clear above.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Read and MoveToContent step onto the first child, or onto the end tag when
                    // the element holds only whitespace.
                    reader.Read();
                    reader.MoveToContent();
                    // The loop ends on HW-PIN-CONNECTIONS' own end tag. For example, with two
                    // HW-PIN-CONNECTOR children it runs twice and adds two connectors.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // It is not possible to have specialized nodes here, because the element
                        // Describable does not provide an abstract compose method to create
                        // a concrete instance here. For  example if there is specialized PortAPIOption class, 
                        // then this target "HW-PIN-CONNECTIONS" has maybe contained PortAPIOption instances
                        // and thus the following cast fails.
                        ARObject o = (ARObject)HwPinConnections.AddNew();
                        // The new connector reads its own content. SkipOutToNext then advances
                        // past that child so the next pass starts on the following child or the
                        // end tag.
                        o.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Steps past the closing HW-PIN-CONNECTIONS tag so the reader sits on the next
                    // sibling element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Clearing first makes a repeated read replace the references rather than append to
            // them.
            HwPinGroupRefs.Clear();

            if (reader.IsStartElement("HW-PIN-GROUP-REFS", reader.NamespaceURI))
            {
                // A self-closing element has no children and no end tag, so the read loop is
                // skipped and only SkipOutToNext below runs.
                if (!reader.IsEmptyElement)
                {
                reader.Read();
                reader.MoveToContent();
                // Nothing else in this loop moves the reader, so it depends on
                // ReadObjectReferenceContent consuming each reference element. Otherwise the end
                // tag would never be reached.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    string resolvedReferencePath;
                    string resolvedReferenceDest;
                    // Each reference is stored with the path and destination resolved while
                    // reading. These are passed separately from the reference itself.
                    HwPinGroupRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out resolvedReferencePath, out resolvedReferenceDest), resolvedReferencePath, resolvedReferenceDest);
                }
                }

                // Runs for both the empty and non-empty forms, leaving the reader after
                // HW-PIN-GROUP-REFS.
                XmlReaderHelper.SkipOutToNext(reader);
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // It is not possible to have specialized nodes here, because the element
                // Describable does not provide an abstract compose method to create
                // a concrete instance here. For  example if there is specialized PortAPIOption class, 
                // then this target "VARIATION-POINT" has maybe contained PortAPIOption instance
                // and thus the following cast fails.
                ARObject o = (ARObject)VariationPoint.Value;
                // An existing variation point is reused and overwritten in place. A new one is
                // created only when none is set.
                if (o == null)
                {
                   o = (ARObject)VariationPoint.SetNew();
                }

                o.ReadFromXml(reader);
                // Moves past VARIATION-POINT once the variation point has read its content.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the XML has no VARIATION-POINT, any variation point already present is
                // cleared so the object matches what was read.
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Writes the content of the current instance to the passed <paramref name="writer"/> Xml stream.
        /// </summary>
        /// <param name="writer">The XmlWriter for writing to a Xml stream.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, matching the order in which ReadFromXml consumes it.
            base.WriteToXml(writer);

            // An empty connection list writes no HW-PIN-CONNECTIONS element at all, which
            // ReadFromXml treats the same as an empty list.
            if (this.HwPinConnections.Count > 0)
            {
                writer.WriteStartElement("HW-PIN-CONNECTIONS");

                foreach (HwPinConnector x in HwPinConnections)
                {
                    // Each connector is wrapped in HW-PIN-CONNECTOR here, because the connector
                    // writes only its inner content.
                    writer.WriteStartElement("HW-PIN-CONNECTOR");
                    ((ARObject)x).WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            // The reference list is read through the OpenAccess getter, so an unloaded slot is
            // fetched before it is counted and enumerated.
            if (OpenAccessEnhancedGethwPinGroupRefs(this).Count > 0)
            {
                writer.WriteStartElement("HW-PIN-GROUP-REFS");

                foreach (ObjectReference i in OpenAccessEnhancedGethwPinGroupRefs(this))
                {
                    // References with an empty export path are left out. If every path is empty,
                    // an empty HW-PIN-GROUP-REFS element is still written, because the count check
                    // above tests the raw list.
                    if (!String.IsNullOrEmpty(i.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, i, "HW-PIN-GROUP-REF");
                    }
                }

                writer.WriteEndElement();
            }

            // The variation point is written only when one is set, with the getter called again to
            // get the instance to write.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion

        #region OpenAccess Slot/Field Access

        #region Slot Constants

        /// <summary>
        /// Number of persistent fields taken by Describable, set in the static constructor. This
        /// class's fields are numbered after them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 3 in the static constructor, one slot per persistent field of this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        #region Get/Set Accessors

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<HwPinConnector> OpenAccessEnhancedGethwPinConnections(HwPinGroupConnector owner)
        {
            // A detached instance has no state manager and takes the direct-field path at the end.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 0 offset by the inherited count. For example, if Describable managed 5
                // fields, this would be absolute field 5.
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded field goes to the state manager, which receives the current
                // list as its fallback. A loaded field returns the local list.
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<HwPinConnector>)stateManager.GetObjectField(owner, fieldNumber, owner.hwPinConnections);
            }

            return owner.hwPinConnections;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwPinConnections(HwPinGroupConnector owner, IList<HwPinConnector> value)
        {
            // When the instance is attached, the assignment goes through the state manager with
            // the old and new values, so it can handle the change. Only a detached instance
            // assigns the field directly.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hwPinConnections, value);
                return;
            }

            owner.hwPinConnections = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGethwPinGroupRefs(HwPinGroupConnector owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 1. With 5 inherited fields this would be absolute field 6.
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldNumber, owner.hwPinGroupRefs);
            }

            return owner.hwPinGroupRefs;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwPinGroupRefs(HwPinGroupConnector owner, IList<ObjectReference> value)
        {
            // Same routing as the other setters, for slot 1.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.hwPinGroupRefs, value);
                return;
            }

            owner.hwPinGroupRefs = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(HwPinGroupConnector owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 2, the last of the three slots counted in OpenAccessEnhancedSlotCount.
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (VariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint);
            }

            return owner.variationPoint;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(HwPinGroupConnector owner, VariationPoint value)
        {
            // Attached instances pass slot 2 to the state manager. Detached ones write the field
            // directly.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                return;
            }

            owner.variationPoint = value;
        }

        #endregion

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps absolute numbers to local slots. Numbers below
            // it become negative and fall to the base class in the default branch.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.hwPinConnections = (IList<HwPinConnector>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: this.hwPinGroupRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 2: this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot mapping as OpenAccessEnhancedReplaceField, and hands the current
            // field value to the state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPinConnections); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPinGroupRefs); break;
                case 2: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to RegisterType, returning an empty instance built with the ORM
            // constructor.
            return new HwPinGroupConnector();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static HwPinGroupConnector()
        {
            // Must equal the number of entries in fieldInfos and the 3 used in
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 3;
            // Reading Describable's count here makes this class's slots start right after the base
            // class's fields.
            OpenAccessEnhancedInheritedFieldCount = Describable.OpenAccessEnhancedGetManagedFieldCount();

            // The array order sets slots 0, 1 and 2 and must match the switch cases. The GetField
            // names must match the private field names exactly, or the lookup finds no field.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
              {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroupConnector).GetField("hwPinConnections", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwPinConnections"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroupConnector).GetField("hwPinGroupRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwPinGroupRefs"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroupConnector).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
              };

            // Registers this type with Describable as its persistent base type and
            // OpenAccessEnhancedCreateInstance as its factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwPinGroupConnector), null, fieldInfos, typeof(Describable), OpenAccessEnhancedCreateInstance);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to this class. With 5 inherited fields it returns 8, where a
            // derived class would start numbering.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates an empty instance, attaches the given state manager, then resets its flags.
            // The fields are then left for the state manager to supply.
            HwPinGroupConnector target = new HwPinGroupConnector();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above.
            HwPinGroupConnector target = new HwPinGroupConnector();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // This class adds nothing after the base clone, so the copy has the base class's
            // memberwise field values.
            HwPinGroupConnector target = (HwPinGroupConnector)base.OpenAccessEnhancedMemberwiseClone();
            return target;
        }

        #endregion
    }
}
