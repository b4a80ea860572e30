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
    /// Connects two pins of hardware elements, as part of a HwElementConnector or a
    /// HwPinGroupConnector.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(101, 500, 115)]
    public class HwPinConnector : Describable, IHwPinConnector
    {
        #region Member Variables

        private IORListDescriptor<IHwPin> hwPinRefsDesriptor;

        private IList<ObjectReference> hwPinRefs = new List<ObjectReference>();

        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// Parameterless constructor kept for the ORM, which creates instances before loading field
        /// values into them.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected HwPinConnector()
        {
        }

        /// <summary>
        /// Initializes a new instance of the HwPinConnector class.
        /// </summary>
        /// <param name="owner">The owner of this instance.</param>
        public HwPinConnector(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the HwPinConnector class by copying the passed 'source'.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">Specifies the copy protocol.</param>
        protected HwPinConnector(HwPinConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        /// <atp.Status>draft</atp.Status>
        [UncheckedGetterAttribute]
        public IORListDescriptor<IHwPin> HwPinRefs
        {
            get
            {
                if (this.hwPinRefsDesriptor == null)
                {
                    ORListDescriptor<IHwPin>.Checks checks = new ORListDescriptor<IHwPin>.Checks();
                    // A connector must reference exactly two pins, so the list descriptor is
                    // created with minimum and maximum both set to 2.
                    ORListDescriptor<IHwPin> value = new ORListDescriptor<IHwPin>("HwPinRefs", this, (owner) => OpenAccessEnhancedGethwPinRefs((HwPinConnector)owner), checks, true, null, 2, 2);
                    this.hwPinRefsDesriptor = value;
                }

                return this.hwPinRefsDesriptor;
            }
        }

        /// <atp.Status>draft</atp.Status>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> value = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint((HwPinConnector)owner), (owner, newValue) => OpenAccessEnhancedSetvariationPoint((HwPinConnector)owner, newValue), (owner) => new VariationPoint(
                        (BaseElement)owner), checks, true, false);
                    this.variationPointDescriptor = value;
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Creates an element (BaseElement) as a copy of the HwPinConnector.
        /// </summary>
        /// <param name="newOwner">The owner.</param>
        /// <param name="copyProtocol">Specifies the copy protocol.</param>
        /// <returns>An element (BaseElement) that is a copy of the instance.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new HwPinConnector(this, newOwner, copyProtocol);
        }

        #region Xml Serialization

        /// <summary>
        /// Reads the content of the current instance from the passed <paramref name="reader"/> Xml stream.
        /// </summary>
        /// <param name="reader">The XmlReader for reading from the source.</param>
        /// <param name="header">A XmlHeaderNode instance of this or a derived type. It contains information about the xml representation, which is not stored with the instance.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base steps from the HW-PIN-CONNECTOR start tag to its first child; the children
            // are then read in the order WriteToXml emits them.
            base.ReadFromXml(reader, header);

            // Cleared before reading so that a re-read replaces the references instead of
            // appending to the earlier ones.
            HwPinRefs.Clear();

            if (reader.IsStartElement("HW-PIN-REFS", reader.NamespaceURI))
            {
                // An empty element holds no references, so only the skip below is needed for it.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string resolvedReferenceDest;
                        string resolvedReferenceBase;
                        // Each call consumes one HW-PIN-REF element, so the loop moves forward
                        // until the closing tag is reached.
                        HwPinRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out resolvedReferenceDest, out resolvedReferenceBase), resolvedReferenceDest, resolvedReferenceBase);
                    }
                }

                XmlReaderHelper.SkipOutToNext(reader);
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and filled in place; one is created only
                // when none is set.
                ARObject o = (ARObject)VariationPoint.Value;
                if (o == null)
                {
                    o = (ARObject)VariationPoint.SetNew();
                }

                o.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // An absent VARIATION-POINT element means the instance has none, so any value left
                // from earlier is removed to match the document.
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
            base.WriteToXml(writer);

            // The raw persistent list is read instead of the descriptor, because the
            // ObjectReference entries with their export state are needed.
            if (OpenAccessEnhancedGethwPinRefs(this).Count > 0)
            {
                writer.WriteStartElement("HW-PIN-REFS");

                foreach (ObjectReference i in OpenAccessEnhancedGethwPinRefs(this))
                {
                    // References without an export path are left out of the output.
                    if (!String.IsNullOrEmpty(i.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, i, "HW-PIN-REF");
                    }
                }

                writer.WriteEndElement();
            }

            // The element is written only when a variation point is set, matching ReadFromXml,
            // which clears the value when the element is absent.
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

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        #region Get/Set Accessors

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGethwPinRefs(HwPinConnector owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                // When a state manager is attached and the field is not yet loaded, the value
                // comes from the ORM; otherwise the backing field is already current.
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<ObjectReference>)stateManager.GetObjectField(owner, fieldNumber, owner.hwPinRefs);
            }

            return owner.hwPinRefs;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwPinRefs(HwPinConnector owner, IList<ObjectReference> value)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hwPinRefs, value);
                return;
            }

            owner.hwPinRefs = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(HwPinConnector owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (VariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint);
            }

            return owner.variationPoint;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(HwPinConnector owner, VariationPoint value)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                return;
            }

            owner.variationPoint = value;
        }

        #endregion

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into this class's
            // local slot; any number outside 0 to 1 belongs to a base type and is passed on.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.hwPinRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same slot mapping as in OpenAccessEnhancedReplaceField; the two switches must stay
            // in step with the registry order in the static constructor.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPinRefs); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new HwPinConnector();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static HwPinConnector()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Own slots are numbered after the base type's managed fields, so this must be read
            // from Describable before any slot arithmetic.
            OpenAccessEnhancedInheritedFieldCount = Describable.OpenAccessEnhancedGetManagedFieldCount();

            // Field order here fixes the slot numbers 0 and 1 used by the get/set accessors and
            // the replace/provide switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
              {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinConnector).GetField("hwPinRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwPinRefs"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinConnector).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
              };

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwPinConnector), null, fieldInfos, typeof(Describable), OpenAccessEnhancedCreateInstance);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Derived persistent types offset their own slots by this count, so it must grow by
            // one whenever a persistent field is added here, together with
            // OpenAccessEnhancedSlotCount.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            HwPinConnector target = new HwPinConnector();
            // The state manager is attached before any field access, so later reads and writes go
            // through the ORM.
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            HwPinConnector target = new HwPinConnector();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            HwPinConnector target = (HwPinConnector)base.OpenAccessEnhancedMemberwiseClone();
            return target;
        }

        #endregion
    }
}
