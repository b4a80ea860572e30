/*
 * Holds a persisted reference to a hardware element plus an optional variation point, and exposes
 * each through a property descriptor that is built lazily and whose getter and setter delegates
 * call the static OpenAccess accessor methods. Those accessors go through the OpenAccess state
 * manager when the object has one, and read or write the private backing fields directly when it
 * does not. ReadFromXml and WriteToXml map the two values to the HW-ELEMENT-REF and
 * VARIATION-POINT child elements, always after the base class has handled its own content, so both
 * methods keep the same element order. The static constructor registers the two fields with the
 * persistence registry and numbers them after the fields managed by ARObject.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using IVariationPoint = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
    /// <summary>
    /// Auto generated class implementing the <see cref="torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElementRefConditional"/> interface for AUTOSAR model generation.
    /// </summary>
    [ContextID(101, 500, 109)]
    [Persistent]
    public class HwElementRefConditional : ARObject, IHwElementRefConditional
    {
        /// <summary>
        /// Backing field for the reference, managed field number 0 after the inherited ones; code
        /// here reads and writes it through OpenAccessEnhancedGethwElementRef and
        /// OpenAccessEnhancedSethwElementRef so the state manager sees each access.
        /// </summary>
        private ObjectReference hwElementRef;
        /// <summary>
        /// Cached descriptor, created on the first read of HwElementRef and reused afterwards.
        /// </summary>
        private IORPropertyDescriptor<IHwElement> hwElementRefDescriptor;
        /// <summary>
        /// Backing field for the contained variation point, managed field number 1 after the
        /// inherited ones.
        /// </summary>
        private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
        /// <summary>
        /// Cached descriptor, created on the first read of VariationPoint.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected HwElementRefConditional()
            : base() { }

        public HwElementRefConditional(BaseElement owner)
            : base(owner)
        {
            // No containments to initialize, left blank on purpose.
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source instance to copy from.</param>
        /// <param name="newOwner">New owner of the element.</param>
        /// <param name="copyProtocol">Copy protocol to use when copying instance items that are not modeled.</param>
        protected HwElementRefConditional(HwElementRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Done with copy in the base class by default, left blank on purpose.
        }

        /// <summary>
        /// Descriptor for the documented property <see cref="HwElementRef"/>.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IHwElement> HwElementRef
        {
            get
            {
                // The descriptor is built only when the cache is still null, so every later call
                // returns the same instance.
                if (this.hwElementRefDescriptor == null)
                {
                    var hwElementRef = new ORPropertyDescriptor<IHwElement>.Checks();
                    // The delegates cast the owner back to this class and go through the static
                    // accessors, so values set through the descriptor follow the same
                    // state-manager path as the rest of the persistence code.
                    var hwElementRefDescriptor = new ORPropertyDescriptor<IHwElement>("HwElementRef", this, (owner) => OpenAccessEnhancedGethwElementRef(((HwElementRefConditional)owner)), (owner, value) => OpenAccessEnhancedSethwElementRef(((HwElementRefConditional)owner), (value)), hwElementRef, true, true);

                    this.hwElementRefDescriptor = hwElementRefDescriptor;
                }
                return this.hwElementRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the documented property <see cref="VariationPoint"/>.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Same lazy pattern as HwElementRef, with an extra factory delegate.
                if (this.variationPointDescriptor == null)
                {
                    var variationPoint = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // The factory lambda creates a VariationPoint owned by this element;
                    // ReadFromXml relies on it through SetNew when no variation point exists yet.
                    var variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint(((HwElementRefConditional)owner)), (owner, value) => OpenAccessEnhancedSetvariationPoint(((HwElementRefConditional)owner), (value)), (owner) => new VariationPoint(((HwElementRefConditional)owner)), variationPoint, true, false);

                    this.variationPointDescriptor = variationPointDescriptor;
                }
                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Creates a new instance of this class for usage in <see cref="ICopyable.Copy(ICopyProtocol)"/>. This is necessary to create instances of the right type and to copy members not present in the public interfaces.
        /// </summary>
        /// <param name="newOwner">New owner of the element.</param>
        /// <param name="copyProtocol">Copy protocol to use when copying instance items that are not modeled.</param>
        /// <returns>New instance of this class containing data copied from this instance.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor adds nothing of its own, so all copying happens in the base
            // class.
            return new HwElementRefConditional(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this object from an XML stream.
        /// </summary>
        /// <param name="reader">Reader to read from.</param>
        /// <param name="header">Header of the object. Not needed at this time.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, matching WriteToXml, which writes base content before
            // these child elements.
            base.ReadFromXml(reader, header);

            ((IPropertyDescriptor<IHwElement>)HwElementRef).Clear();
            // The reference was cleared just before, so when HW-ELEMENT-REF is absent it stays
            // empty; when present, the reference, its path and its site are read together and
            // stored through the descriptor.
            if (reader.IsStartElement("HW-ELEMENT-REF", reader.NamespaceURI)) { string path, site; HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out site), path, site); }

            // An existing variation point is reused and only created through SetNew when missing,
            // then it reads its own content and the reader is moved past the element. When
            // VARIATION-POINT is absent, any existing variation point is cleared so the object
            // matches the XML.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) { ARObject element = (ARObject)((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value; if (element == null) { element = (ARObject)VariationPoint.SetNew(); } element.ReadFromXml(reader); XmlReaderHelper.SkipOutToNext(reader); }
            else { if (((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value != null) { ((IPropertyDescriptor<IVariationPoint>)VariationPoint).Clear(); } }
        }

        /// <summary>
        /// Writes this object to an XML stream.
        /// </summary>
        /// <param name="writer">Writer to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content comes first, in the order ReadFromXml expects.
            base.WriteToXml(writer);

            // A reference is written only when it exists and its export path is non-empty; a
            // reference without a path produces no element, so reading the output back leaves the
            // reference cleared.
            if (OpenAccessEnhancedGethwElementRef(this) != null) { if (!string.IsNullOrEmpty(OpenAccessEnhancedGethwElementRef(this).ReferenceState.ExportInformation.Path)) { XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwElementRef(this), "HW-ELEMENT-REF"); } }

            // The wrapper element is written here, and the variation point writes only its inner
            // content.
            if (OpenAccessEnhancedGetvariationPoint(this) != null) { writer.WriteStartElement("VARIATION-POINT"); OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer); writer.WriteEndElement(); }
        }

        #region OpenAccess glue method
		#pragma warning disable 1591 // do not generate warnings for comments that are not available
        // Generated methods by OpenAccess for Persistent classes
        #pragma warning restore 1591 // from now on generate warnings again

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGethwElementRef(HwElementRefConditional owner)
        {
            // With a state manager the value may have to come from persistence; without one the
            // field is used directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The global field number is the local index plus the inherited count, the same
                // numbering the static constructor registers; for example, with 5 inherited fields
                // this is field 5 and variationPoint is field 6.
                int i = 0 + OpenAccessEnhancedInheritedFieldCount;
                // When the field is not marked loaded, the value comes from the state manager,
                // which is given the current field value; otherwise the in-memory field is
                // returned.
                if (!stateManager.IsLoaded(owner, i))
                {
                    return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, i, owner.hwElementRef);
                }

            }

            return owner.hwElementRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwElementRef(HwElementRefConditional owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // With a state manager, both old and new values are handed to it instead of
                // writing the field directly.
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hwElementRef, value);
            }
            else
            {
                // Without a state manager the field is assigned directly.
                owner.hwElementRef = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(HwElementRefConditional owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Local index 1 plus the inherited count, matching the registration of
                // variationPoint.
                int i = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, i))
                {
                    return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, i, owner.variationPoint);
                }

            }

            return owner.variationPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(HwElementRefConditional owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Same field number as the getter uses, so reads and writes address one slot.
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the global field number to a local index; any
            // number other than 0 or 1 belongs to a base class and is passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the value that is stored straight into the field.
                    this.hwElementRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    this.variationPoint = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The current field value is passed to the state manager without going through
                    // the accessors.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwElementRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        #region OpenAccess meta information method

        /// <summary>
        /// Factory handed to the registry in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new HwElementRefConditional();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        static HwElementRefConditional()
        {
            // The slot count of 2 matches the two entries in the fields array.
            OpenAccessEnhancedSlotCount = 2;
            // Every local field number is offset by this count, so it is read from ARObject before
            // any field numbers are used.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The registry receives the private fields by name through reflection; renaming a
            // field without changing its string makes GetField return null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElementRefConditional).GetField("hwElementRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwElementRef");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElementRefConditional).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type interfaces = null;
            // Registers the type with its two fields, ARObject as base type, no interfaces and the
            // factory method.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwElementRefConditional), interfaces, fields, baseType, OpenAccessEnhancedCreateInstance);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Returns the total so that a derived class can offset its own fields from it, as this
            // class does with ARObject's count.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The new instance is attached to the given state manager and its flags are replaced
            // before it is returned.
            HwElementRefConditional elemAs508 = new HwElementRefConditional();
            elemAs508.OpenAccessEnhancedReplaceStateManager(stateManager);
            elemAs508.OpenAccessEnhancedReplaceFlags();

            return elemAs508;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload taking an object id.
            HwElementRefConditional elemAsFBB = new HwElementRefConditional();
            elemAsFBB.OpenAccessEnhancedReplaceStateManager(stateManager);
            elemAsFBB.OpenAccessEnhancedReplaceFlags();

            return elemAsFBB;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone comes entirely from the base class; nothing specific to this class is
            // adjusted on it.
            HwElementRefConditional clone = (HwElementRefConditional)base.OpenAccessEnhancedMemberwiseClone();


            return clone;
        }
        #endregion
        #endregion
    }
}
