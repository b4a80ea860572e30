namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Globalization;
    using global::System.Reflection;
    using global::System.Xml;

    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;


    /// <summary>
    /// In this element the references to an <see cref="T:torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement" /> via <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.ImplementationArrayElementRef" />as well as to an <see cref="T:torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationArrayElement" /> via <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.ApplicationArrayElementRef" /> is allowed.Optionally, an index of this specific array element is given by means of <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.Index" />.
    /// </summary>
    [PersistentAttribute()]
    [ContextID(101, 500, 129)]
    public class IndexedArrayElement : ARObject, IIndexedArrayElement
    {
        #region Fields

        /// <summary>
        /// This constructor exists only so the ORM can create empty instances, through
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance. Application code
        /// should use the owner constructor instead.
        /// </summary>
        [global::System.Obsolete("Only ORM purposes")]
        protected IndexedArrayElement()
        {
        }

        private ObjectReference applicationArrayElementRef;

        private IORPropertyDescriptor<IApplicationArrayElement> applicationArrayElementRefDescriptor;

        private ObjectReference implementationArrayElementRef;

        private IORPropertyDescriptor<IImplementationDataTypeElement> implementationArrayElementRefDescriptor;

        private int? index;

        private IPrimitiveDescriptor<int?> indexDescriptor;

        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;


        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IndexedArrayElement" /> class.
        /// </summary>
        /// <param name="owner">The owner object.</param>
        public IndexedArrayElement(BaseElement owner)
            : base(owner)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="IndexedArrayElement" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected IndexedArrayElement(
            IndexedArrayElement source,
            IBaseElement newOwner,
            ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the descriptor for <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.ApplicationArrayElementRef" />.
        /// </summary>
        /// <value>
        /// The property descriptor for reading and writing <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.ApplicationArrayElementRef" /> via <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor`1" />, and exporting it to XML.
        /// </value>
        [UncheckedGetter]
        public IORPropertyDescriptor<IApplicationArrayElement> ApplicationArrayElementRef
        {
            get
            {
                // The descriptor is built lazily on first access and cached per instance. It is
                // never persisted, because only the three fields registered in the static
                // constructor are managed.
                if (this.applicationArrayElementRefDescriptor == null)
                {
                    ORPropertyDescriptor<IApplicationArrayElement>.Checks checks =
                        new ORPropertyDescriptor<IApplicationArrayElement>.Checks();

                    ORPropertyDescriptor<IApplicationArrayElement> applicationArrayElementRef =
                        new ORPropertyDescriptor<IApplicationArrayElement>(
                            "ApplicationArrayElementRef",
                            this,
                            owner => OpenAccessEnhancedGetapplicationArrayElementRef((IndexedArrayElement)owner),
                            (owner, value) => OpenAccessEnhancedSetapplicationArrayElementRef((IndexedArrayElement)owner, value),
                            checks,
                            true,
                            false);

                    this.applicationArrayElementRefDescriptor = applicationArrayElementRef;
                }

                return this.applicationArrayElementRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.ImplementationArrayElementRef" />.
        /// </summary>
        /// <value>
        /// The property descriptor for reading and writing <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.ImplementationArrayElementRef" /> via <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor`1" />, and exporting it to XML.
        /// </value>
        [UncheckedGetter]
        public IORPropertyDescriptor<IImplementationDataTypeElement> ImplementationArrayElementRef
        {
            get
            {
                if (this.implementationArrayElementRefDescriptor == null)
                {
                    ORPropertyDescriptor<IImplementationDataTypeElement>.Checks checks =
                        new ORPropertyDescriptor<IImplementationDataTypeElement>.Checks();

                    ORPropertyDescriptor<IImplementationDataTypeElement> implementationArrayElementRef =
                        new ORPropertyDescriptor<IImplementationDataTypeElement>(
                            "ImplementationArrayElementRef",
                            this,
                            owner => OpenAccessEnhancedGetimplementationArrayElementRef((IndexedArrayElement)owner),
                            (owner, value) => OpenAccessEnhancedSetimplementationArrayElementRef((IndexedArrayElement)owner, value),
                            checks,
                            true,
                            false);

                    this.implementationArrayElementRefDescriptor = implementationArrayElementRef;
                }

                return this.implementationArrayElementRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.Index" />.
        /// </summary>
        /// <value>
        /// The property descriptor for reading and writing <see cref="P:torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IIndexedArrayElement.Index" /> via <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor`1" />, and exporting it to XML.
        /// </value>
        [UncheckedGetter]
        public IPrimitiveDescriptor<int?> Index
        {
            get
            {
                if (this.indexDescriptor == null)
                {
                    PrimitiveDescriptor<int?>.Checks checks =
                        new PrimitiveDescriptor<int?>.Checks();

                    PrimitiveDescriptor<int?> index =
                        new PrimitiveDescriptor<int?>(
                            "Index",
                            this,
                            owner => OpenAccessEnhancedGetindex((IndexedArrayElement)owner),
                            (owner, value) => OpenAccessEnhancedSetindex((IndexedArrayElement)owner, value),
                            checks,
                            true,
                            true);

                    this.indexDescriptor = index;
                }

                return this.indexDescriptor;
            }
        }
        #endregion
        #region Public Methods and Operators

        /// <summary>
        /// Factory method for creating the copy of the current instance by copy constructor.
        /// </summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>
        /// The copy of the instance.
        /// </returns>
        public override BaseElement CreateElementForCopy(
            IBaseElement newOwner,
            ICopyProtocol copyProtocol)
        {
            return new IndexedArrayElement(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the element from XML.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        /// <param name="header">The identifiable header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            //// base class
            base.ReadFromXml(reader, header);

            //// read subelements
            // ApplicationArrayElementRef
            this.ApplicationArrayElementRef.Clear();

            // Child elements are read in a fixed order: application reference, then implementation
            // reference, then index. An element that appears out of this order is not matched and
            // leaves its property cleared.
            if (reader.IsStartElement("APPLICATION-ARRAY-ELEMENT-REF", reader.NamespaceURI))
            {
                string path; string nsUri;
                this.ApplicationArrayElementRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out nsUri),
                    path,
                    nsUri);
            }

            // ImplementationArrayElementRef
            this.ImplementationArrayElementRef.Clear();

            if (reader.IsStartElement("IMPLEMENTATION-ARRAY-ELEMENT-REF", reader.NamespaceURI))
            {
                string path; string nsUri;
                this.ImplementationArrayElementRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out nsUri),
                    path,
                    nsUri);
            }

            // Index
            this.Index.Set(default(int?));

            if (reader.IsStartElement("INDEX", reader.NamespaceURI))
            {
                // An INDEX element that is empty and has no attributes carries no value. It is
                // skipped, and Index stays null from the reset above.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.Index.Set(XmlReaderHelper.ReadCustomInt(reader));
                    // Returning here skips the SkipOutToNext call below, which is made only for
                    // the empty INDEX case.
                    return;
                }

                XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        /// <summary>
        /// Writes the element to XML.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // base class
            base.WriteToXml(writer);

            // ApplicationArrayElementRef
            if (OpenAccessEnhancedGetapplicationArrayElementRef(this) != null)
            {
                ObjectReferenceState state = OpenAccessEnhancedGetapplicationArrayElementRef(this).ReferenceState;

                ARPathExportInformation exportInformation = state.ExportInformation;

                // A reference whose export path is null or empty is left out of the output
                // entirely, so a round trip does not produce an empty reference element.
                if (!string.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetapplicationArrayElementRef(this), "APPLICATION-ARRAY-ELEMENT-REF");
                }
            }

            // ImplementationArrayElementRef
            if (OpenAccessEnhancedGetimplementationArrayElementRef(this) != null)
            {
                // The same rule applies here: write the reference only when it has a non-empty
                // export path.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetimplementationArrayElementRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplementationArrayElementRef(this), "IMPLEMENTATION-ARRAY-ELEMENT-REF");
                }
            }

            // Index
            int? indexValue = OpenAccessEnhancedGetindex(this);
            // A null index writes no INDEX element at all. When the XML is read back, the property
            // is reset to null, which preserves the round trip.
            if (indexValue.HasValue)
            {
                // The invariant culture keeps the digits free of culture-specific formatting, for
                // example -3 is always written as "-3".
                writer.WriteElementString(
                    "INDEX",
                    indexValue.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }
        #endregion
        #region Replacement methods for OpenAccess Enhancement
        /// <summary>
		/// Gets the current value of the field 'applicationArrayElementRef' from the provided persistence capable instance.
		/// This method is thread safe.
		/// </summary>
		/// <param name="owner">The persistence capable instance to get the field value from.</param>
		/// <returns>The current value.</returns>
		/// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetapplicationArrayElementRef(IndexedArrayElement owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The absolute field number is this class's local slot plus the number of fields
				// ARObject manages. With 5 inherited fields, this reference is field 5.
				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the field is not loaded yet, the state manager supplies the value and may
				// fetch it. Otherwise the in-memory field is current and is returned directly.
				if (!stateManager.IsLoaded(owner, fieldIndex))
				{
					return (ObjectReference)stateManager.GetObjectField(owner, fieldIndex, owner.applicationArrayElementRef);
				}
			}
			// This path covers two cases: an instance with no state manager, such as a new object
			// that has not been persisted, and a field that is already loaded.
			return owner.applicationArrayElementRef;
		}
        
		/// <summary>
		/// Sets the current value of the field 'applicationArrayElementRef' from the provided persistence capable instance.
		/// This method is thread safe.
		/// </summary>
		/// <param name="owner">The persistence capable instance to set the field value on.</param>
		/// <param name="value">The new value to set to the field.</param>
		/// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetapplicationArrayElementRef(IndexedArrayElement owner, ObjectReference value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// With a state manager attached, the write goes through it so the change can be
				// tracked. The backing field is not assigned here.
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.applicationArrayElementRef, value);
				return;
			}
			owner.applicationArrayElementRef = value;
		}

        /// <summary>
		/// Gets the current value of the field 'implementationArrayElementRef' from the provided persistence capable instance.
		/// This method is thread safe.
		/// </summary>
		/// <param name="owner">The persistence capable instance to get the field value from.</param>
		/// <returns>The current value.</returns>
		/// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetimplementationArrayElementRef(IndexedArrayElement owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldIndex))
				{
					return (ObjectReference)stateManager.GetObjectField(owner, fieldIndex, owner.implementationArrayElementRef);
				}
			}
			return owner.implementationArrayElementRef;
		}
        
		/// <summary>
		/// Sets the current value of the field 'implementationArrayElementRef' from the provided persistence capable instance.
		/// This method is thread safe.
		/// </summary>
		/// <param name="owner">The persistence capable instance to set the field value on.</param>
		/// <param name="value">The new value to set to the field.</param>
		/// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimplementationArrayElementRef(IndexedArrayElement owner, ObjectReference value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.implementationArrayElementRef, value);
				return;
			}
			owner.implementationArrayElementRef = value;
		}

        /// <summary>
		/// Gets the current value of the field 'index' from the provided persistence capable instance.
		/// This method is thread safe.
		/// </summary>
		/// <param name="owner">The persistence capable instance to get the field value from.</param>
		/// <returns>The current value.</returns>
		/// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGetindex(IndexedArrayElement owner)
		{
			// Unlike the reference accessors, this one first checks the flags. When the flags are
			// zero or below, the backing field is read directly and the state manager is never
			// consulted.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<int>(owner, fieldIndex, owner.index);
					}
				}
			}
			return owner.index;
		}
        
		/// <summary>
		/// Sets the current value of the field 'index' from the provided persistence capable instance.
		/// This method is thread safe.
		/// </summary>
		/// <param name="owner">The persistence capable instance to set the field value on.</param>
		/// <param name="value">The new value to set to the field.</param>
		/// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetindex(IndexedArrayElement owner, int? value)
		{
			// This tests the flags for nonzero, while the getter tests for greater than zero. A
			// negative flag value therefore routes the write through the state manager, but the
			// matching read bypasses it.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.index, value);
					return;
				}
			}
			owner.index = value;
		}

        /// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The local slot is the field number minus the inherited count. Any result outside 0
			// to 2 belongs to ARObject and is passed to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The state manager is handing back a value to store, for example on load or
					// refresh. The value is assigned to the raw field so that the setter's change
					// tracking is skipped.
					this.applicationArrayElementRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.implementationArrayElementRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.index = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
                    // The raw field value is handed to the state manager, for example when it is
                    // flushed. It is read without the lazy-load path in the getter.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.applicationArrayElementRef);
					break;
				case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implementationArrayElementRef);
					break;
				case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.index);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new IndexedArrayElement();
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		static IndexedArrayElement()
		{
			// The inherited field count must be read from ARObject before anything else, because
			// every field number in this class is offset by it; the accessors and the replace and
			// provide switches all depend on this value being set first.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			PersistentClassesRegistry.RegistryFieldInfo[] adhoc_RegistryFieldInfo = new PersistentClassesRegistry.RegistryFieldInfo[3];
			adhoc_RegistryFieldInfo[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(IndexedArrayElement).GetField("applicationArrayElementRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ApplicationArrayElementRef");
			adhoc_RegistryFieldInfo[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(IndexedArrayElement).GetField("implementationArrayElementRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ImplementationArrayElementRef");
			// The entries are indexed 0, 1 and 2, and these positions must stay in step with the
			// offsets used in the get and set accessors and in the replace and provide switches.
			// Only the index entry has its second flag set to true, and it is the only nullable
			// value-type field.
			adhoc_RegistryFieldInfo[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(IndexedArrayElement).GetField("index", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Index");
			PersistentClassesRegistry.RegisterType(typeof(IndexedArrayElement), null, adhoc_RegistryFieldInfo, typeof(ARObject), OpenAccessEnhancedCreateInstance);
			// This must equal the number of registry entries above and the constant returned by
			// OpenAccessEnhancedGetManagedFieldCount. Adding a persistent field means updating all
			// three together.
			OpenAccessEnhancedSlotCount = 3;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// A subclass uses this total as its own inherited offset. For example, if ARObject
			// manages 5 fields, this returns 8, and a subclass would number its first field 8.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// The parameterless ORM constructor is used here, so no owner is set. The state
			// manager and flags must be attached before the instance is returned.
			IndexedArrayElement instance = new IndexedArrayElement();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			IndexedArrayElement instance = new IndexedArrayElement();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base clone is a memberwise copy, so the references are shared with the original,
			// not deep-copied.
			IndexedArrayElement clone = ((IndexedArrayElement)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
        #endregion
    }
}
