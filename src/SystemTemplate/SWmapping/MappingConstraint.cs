/*
 * An abstract persistent AUTOSAR entity that owns two optional children: a documentation block
 * used as an introduction, and a variation point. Each child is exposed through a descriptor that
 * is built on first use. The descriptor's get and set delegates go through static slot accessors,
 * which use the OpenAccess state manager when the object is attached and the private fields
 * directly when it is not. ReadFromXml and WriteToXml handle the two children after the base class
 * content, always in the order INTRODUCTION then VARIATION-POINT. The static constructor registers
 * both fields and numbers them after ARObject's managed fields.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
    /// <summary>
    /// MappingConstraint
    /// </summary>
    /// <contextId: AUTOSAR|SYSTEM /contextId>
    /// <tree>AUTOSAR|ClassContent|SYSTEM -> MOD_AR -> TOP_LEVEL_PACKAGES -> AR-PACKAGE -> ELEMENTS -> SYSTEM -> MAPPINGS -> SW-MAPPING -> MAPPING-CONSTRAINTS -> MAPPING-CONSTRAINT</tree>
    [ContextID(101, 500, 146)]
    [Telerik.OpenAccess.PersistentAttribute]
    public abstract class MappingConstraint : ARObject, IMappingConstraint
    {

        #region Constructors

        /// <summary>
        /// Parameterless constructor for the ORM when it materializes instances; it sets no owner,
        /// so application code creating an owned constraint should pass the owner instead.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MappingConstraint()
        : base()
        {
        }

        /// <summary>
        /// Owned element.
        /// </summary>
        public MappingConstraint(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="newOwner">The new owner of the copied object.</param>
        /// <param name="copyProtocol">The current copy protocol.</param>
        protected MappingConstraint(MappingConstraint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARObject)source, newOwner, copyProtocol)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// an introduction given in human languages for the constraint.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                // The descriptor is created once and cached in introductionDescriptor, so repeated
                // property reads return the same object.
                if (introductionDescriptor == null)
                {
                    // A fresh Checks instance is passed with nothing added to it, so no extra
                    // validation is configured for this property here.
                    var checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    // The getter and setter delegates cast the owner back and route through the
                    // static slot accessors, so loads and changes pass through the state manager.
                    // The factory builds a DocumentationBlock owned by the owner whenever SetNew
                    // needs one.
                    var descriptor =
                        new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                            "Introduction",
                            this,
                            owner => OpenAccessEnhancedGetintroduction((MappingConstraint)owner),
                            (owner, value) => OpenAccessEnhancedSetintroduction((MappingConstraint)owner, value),
                            owner => new DocumentationBlock((BaseElement)owner),
                            checks,
                            true,
                            false);
                    introductionDescriptor = descriptor;
                }
                return introductionDescriptor;
            }
        }

        /// <summary>
        /// variation point for introduction
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Same lazy pattern as Introduction, cached in variationPointDescriptor, with a
                // factory that creates a VariationPoint owned by this constraint.
                if (variationPointDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    var descriptor =
                        new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                            "VariationPoint",
                            this,
                            owner => OpenAccessEnhancedGetvariationPoint((MappingConstraint)owner),
                            (owner, value) => OpenAccessEnhancedSetvariationPoint((MappingConstraint)owner, value),
                            owner => new VariationPoint((BaseElement)owner),
                            checks,
                            true,
                            false);
                    variationPointDescriptor = descriptor;
                }
                return variationPointDescriptor;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The base class reads its content first. Each later check looks only at the reader's
        /// current element, so INTRODUCTION has to be handled before VARIATION-POINT, matching the
        /// order WriteToXml produces.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            ARObject child;

            if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI))
            {
                // An existing child is reused and filled from the file, and one is created through
                // SetNew only when none exists, so the child object's identity is kept across
                // reloads.
                child = (ARObject)Introduction.Value;
                if (child == null)
                {
                    child = (ARObject)Introduction.SetNew();
                }
                // For a non-empty wrapper, the reader steps onto its first inner node before the
                // child reads. An empty <INTRODUCTION/> leaves the reader on the wrapper itself.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the file has no INTRODUCTION, any introduction already present is cleared,
                // so after reading the object mirrors the file and does not keep stale content.
                if (Introduction.Value != null)
                {
                    Introduction.Clear();
                }
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                child = (ARObject)VariationPoint.Value;
                if (child == null)
                {
                    child = (ARObject)VariationPoint.SetNew();
                }
                // Unlike the introduction branch, the reader is not stepped inside first, so the
                // variation point reads starting on the VARIATION-POINT element itself.
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // A missing VARIATION-POINT clears an existing one, the same rule as for the
                // introduction.
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Writes the base content, then each non-null child inside a wrapper element whose name
        /// matches what ReadFromXml tests for. A null child is omitted, and reading that output
        /// back clears the child, so a round trip keeps null as null.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The value is read through the slot getter rather than the raw field, so a value not
            // yet loaded by the state manager is fetched before the null check.
            if (OpenAccessEnhancedGetintroduction(this) != null)
            {
                writer.WriteStartElement("INTRODUCTION");
                ((ARObject)OpenAccessEnhancedGetintroduction(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion Methods

        #region Private Fields

        /// <summary>
        /// OpenAccessSlot. For Framework internal use only.
        /// </summary>
        private DocumentationBlock introduction;

        /// <summary>
        /// OpenAccessSlot. For Framework internal use only.
        /// </summary>
        private ICreateablePropertyDescriptor<IDocumentationBlock> introductionDescriptor;

        /// <summary>
        /// OpenAccessSlot. For Framework internal use only.
        /// </summary>
        private VariationPoint variationPoint;

        /// <summary>
        /// OpenAccessSlot. For Framework internal use only.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// OpenAccessSlot. For Framework internal use only.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// OpenAccessSlot. For Framework internal use only.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion Private Fields

        #region OpenAccessSlot getter / setter

        /// <summary>
        /// Returns the introduction. When a state manager is attached and the field is not loaded
        /// yet, the manager supplies it, using field number 0 plus the inherited count. For
        /// example, if ARObject manages 5 fields, introduction is field 5. A detached object simply
        /// returns the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static DocumentationBlock OpenAccessEnhancedGetintroduction(MappingConstraint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;

            if (manager != null)
            {
                int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldNo))
                    return (DocumentationBlock)manager.GetObjectField(owner, fieldNo, owner.introduction);
            }

            return owner.introduction;
        }

        /// <summary>
        /// On an attached object, the assignment goes to the state manager with both the old and
        /// the new value so it can track the change. On a detached object, the field is set
        /// directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetintroduction(MappingConstraint owner, DocumentationBlock value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;

            if (manager != null)
                manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.introduction, value);
            else
                owner.introduction = value;
        }

        /// <summary>
        /// Same as the introduction getter, but for local slot 1; with 5 inherited fields,
        /// variationPoint is field 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(MappingConstraint owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;

            if (manager != null)
            {
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldNo))
                    return (VariationPoint)manager.GetObjectField(owner, fieldNo, owner.variationPoint);
            }

            return owner.variationPoint;
        }

        /// <summary>
        /// Setter for slot 1, following the same attached and detached rule as the introduction
        /// setter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(MappingConstraint owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;

            if (manager != null)
                manager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            else
                owner.variationPoint = value;
        }

        #endregion OpenAccessSlot getter / setter

        #region OpenAccessMethods

        /// <summary>
        /// OpenAccessReplaceField. For Framework internal use only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns a global field number into this class's local
            // slot. With 5 inherited fields, fieldNumber 6 gives 1, which is variationPoint. Any
            // other value belongs to an ancestor and is passed to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.introduction = (DocumentationBlock)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// OpenAccessProvideField. For Framework internal use only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of ReplaceField: hands the current value of the requested slot to the state
            // manager, and passes numbers outside slots 0 and 1 to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.introduction);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Runs before any slot accessor can use OpenAccessEnhancedInheritedFieldCount. Taking that
        /// offset from ARObject's total makes local slots 0 and 1 continue ARObject's numbering.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static MappingConstraint()
        {
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Array positions 0 and 1 must match the local slot numbers used in the getters,
            // setters and both switch statements.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The field is looked up by its private name through reflection, so renaming
            // introduction or variationPoint requires changing these strings as well.
            fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MappingConstraint).GetField("introduction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Introduction");
            fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MappingConstraint).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MappingConstraint), null, fieldInfo, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), null);
        }

        /// <summary>
        /// Returns this class's total managed field count, which is 2 plus ARObject's count. It
        /// hides the base method, in the same way the static constructor reads ARObject's count to
        /// compute its own offset.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Returns null because the class is abstract, so no instance of it can be created here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }

        /// <summary>
        /// Same as the overload above: an abstract type yields no new instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        /// <summary>
        /// Delegates to the base clone and adds no adjustment for the introduction or
        /// variationPoint slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            MappingConstraint copy = (MappingConstraint)base.OpenAccessEnhancedMemberwiseClone();
            return copy;
        }

        #endregion OpenAccessMethods
    }
}
