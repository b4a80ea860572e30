/*
 * Abstract persistent base for data mappings that can hold two optional child objects: an
 * introduction documentation block and a variation point. Each child is exposed through a property
 * descriptor that is built lazily. The descriptor's getter and setter go through static accessors,
 * which use the OpenAccess state manager when the instance is managed and the plain backing field
 * otherwise. ReadFromXml and WriteToXml handle the INTRODUCTION and VARIATION-POINT elements in
 * that order, after the base class content. The static constructor registers both fields after
 * those inherited from ARObject, and every field-number calculation below depends on that
 * numbering.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    #region Using Directives
using global::System.Linq;
    using global::System;
    using global::System.Xml;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    #endregion

    #region Class DataMapping
    /// <summary>
    /// Abstract base class of all data mappings.  
    /// Holds an optional introduction and an optional variation point.
    /// </summary>
    [Persistent]
    [ContextID(101, 500, 121)]
    public abstract class DataMapping : ARObject, IDataMapping
    {
        #region <INTRODUCTION>
        /// <summary>
        /// See <see cref="IDataMapping.Introduction"/> for description.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                // The descriptor is created on first access and cached in introductionDescriptor,
                // so every later call returns the same instance.
                if (introductionDescriptor == null)
                {
                    // A default Checks instance is constructed and passed on without further
                    // setup.
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks checks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();

                    // The getter and setter lambdas cast the owner back to DataMapping and call
                    // the OpenAccess accessors, so descriptor reads and writes go through the
                    // state manager when one is attached. The factory lambda builds a new
                    // DocumentationBlock owned by this mapping, and SetNew uses it during XML
                    // reading.
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> descriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                    			"Introduction", this, owner => OpenAccessEnhancedGetintroduction((DataMapping)owner), (owner, value) => OpenAccessEnhancedSetintroduction((DataMapping)owner, value), owner => new DocumentationBlock(((DataMapping)owner)), checks, true, false);
                    introductionDescriptor = descriptor;
                }

                return introductionDescriptor;
            }
        }
        /// <summary>
        /// Backing field for the introduction, registered with OpenAccess under the name
        /// "introduction". Code outside the enhancement accessors should not touch it directly.
        /// </summary>
        private DocumentationBlock introduction;
        private ICreateablePropertyDescriptor<IDocumentationBlock> introductionDescriptor;

        #endregion <INTRODUCTION>

        #region <VARIATION-POINT>
        /// <summary>
        /// See <see cref="IDataMapping.VariationPoint"/> for description.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Lazy creation as for Introduction: the variation point descriptor is built once
                // and then reused.
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

                    // Same wiring as Introduction: the accessor lambdas route through the state
                    // manager, and the factory creates a VariationPoint owned by this mapping.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                    			"VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((DataMapping)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((DataMapping)owner, value), owner => new VariationPoint(((DataMapping)owner)), checks, true, false);
                    variationPointDescriptor = descriptor;
                }

                return variationPointDescriptor;
            }
        }
        /// <summary>
        /// Backing field for the variation point, registered with OpenAccess under the name
        /// "variationPoint".
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #endregion <VARIATION-POINT>

        #region Constructors
		/// <summary>
		/// Constructor for ORM purposes  only.
		/// </summary>
		[Obsolete("Only ORM purposes" )]
		protected DataMapping()
        { }

        /// <summary>
        /// Initializes a DataMapping.
        /// </summary>
        /// <param name="owner">The <see cref="BaseElement"/> that owns this instance.</param>
        public DataMapping(BaseElement owner) : base(owner)
        { }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="source">The instance of <see cref="DataMapping"/> to be copied.</param>
        /// <param name="newOwner">The <see cref="IBaseElement"/> that owns the copied instance.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> to control aspects of the copy operation.</param>
        protected DataMapping(DataMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        { }
        #endregion Constructors

        #region Serialization
        /// <summary>
        /// Reads the attributes, elements of this class from <paramref name="reader"/>.  
        /// The readers position must be on the corresponding start element of this instance.  
        /// The reader will be moved to the start of the next element.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader"/> to read from.</param>
        /// <param name="header">Information from the header of an identifiable for serialization as <see cref="IdentifiableHeader"/>.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class consumes its own content first, which leaves the reader on this
            // class's elements. They are expected in sequence: INTRODUCTION, then VARIATION-POINT.
            base.ReadFromXml(reader, header);

            Object target;

            // If an introduction already exists it is reused and read into in place; otherwise
            // SetNew creates and assigns one through the descriptor's factory.
            if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI)) {
                target = (ARObject)Introduction.Value;
                if (target == null) {
                    target = (ARObject)Introduction.SetNew();
                }

                // For a non-empty element, the reader steps into its content before the block
                // reads. An empty element leaves the reader where it is.
                if (reader.IsEmptyElement == false) {
                    reader.Read();
                    reader.MoveToContent();
                }
                ((ARObject)target).ReadFromXml(reader);

                // Moves the reader past the end of the INTRODUCTION element so the next check sees
                // the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            } else if (Introduction.Value != null) {
                // A missing INTRODUCTION element clears any introduction already present, so
                // re-reading into an existing object leaves no stale child.
                Introduction.Clear();
            }

            // The variation point is reused or created the same way. The target receives the
            // reader while it is still on the VARIATION-POINT start element.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                target = (ARObject)VariationPoint.Value;
                if (target == null) {
                    target = (ARObject)VariationPoint.SetNew();
                }

                ((ARObject)target).ReadFromXml(reader);

                // Skips past the VARIATION-POINT element so the reader ends on the next element,
                // as the method contract requires.
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            } else if (VariationPoint.Value != null) {
                // As with the introduction, a missing element removes any existing variation
                // point.
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the attributes and elements of this class to <paramref name="writer"/>.
        /// </summary>
        /// <param name="writer">The <see cref="XmlWriter"/> to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, in the same order ReadFromXml expects.
            base.WriteToXml(writer);

            // The enhanced getter is used directly rather than the descriptor. The INTRODUCTION
            // wrapper is written only for a non-null value, and the block writes its own content
            // inside it.
            if (OpenAccessEnhancedGetintroduction(this) != null) {
                writer.WriteStartElement("INTRODUCTION");
                ((ARObject)OpenAccessEnhancedGetintroduction(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The VARIATION-POINT wrapper is written only when a variation point is set.
            if (OpenAccessEnhancedGetvariationPoint(this) != null) {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion Serialization
        #region Meta model
		#region OpenAccess Enhancement
		/// <exclude/>		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static DocumentationBlock OpenAccessEnhancedGetintroduction(DataMapping owner)
		{
			// A non-null state manager means OpenAccess manages this instance. A null one means a
			// plain, unattached object.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;             
			if( sm != null )
			{
				// The absolute field index is the local slot plus the number of managed fields
				// inherited from ARObject. For example, if ARObject manages 5 fields, the
				// introduction is field 5 and the variation point field 6.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the field is not yet loaded, the value comes from the state manager, which
				// also receives the current field value. Otherwise control falls through to the
				// backing field.
				if( !sm.IsLoaded(owner, index) )
				{
					return (global::torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)sm.GetObjectField(owner, index, owner.introduction);
				}
			}

			// Reached when the instance is unmanaged or the field is already loaded.
			return owner.introduction;
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetintroduction(DataMapping owner, DocumentationBlock value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;             
			if( sm != null )
			{
				// For a managed instance, the state manager receives both the old and the new
				// value instead of the field being assigned here.
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.introduction, value);               
			}
			else
			{
				// For an unmanaged instance the value is stored directly.
				owner.introduction = value;
			}
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(DataMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;             
			if( sm != null )
			{
				// The variation point uses local slot 1, following the registration order in the
				// static constructor.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if( !sm.IsLoaded(owner, index) )
				{
					return (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)sm.GetObjectField(owner, index, owner.variationPoint);
				}
			}

			return owner.variationPoint;
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(DataMapping owner, VariationPoint value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;             
			if( sm != null )
			{
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);               
			}
			else
			{
				owner.variationPoint = value;
			}
		}
		

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			 // Converts the absolute field number to a local slot. Slots 0 and 1 belong to this
			 // class, and any other number is passed to ARObject.
			 switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{				
				case 0:
					// Stores the value supplied by the state manager into the introduction backing
					// field.
					introduction = (global::torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;				
				case 1:
					// Stores the value supplied by the state manager into the variation point
					// backing field.
					variationPoint = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;				
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			} 
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			 switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{				
				case 0:
					// Hands the current introduction value to the state manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, introduction);
					break;				
				case 1:
					// Hands the current variation point value to the state manager.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
					break;				
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			} 
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static DataMapping()
		{
			// The inherited field count must be set before any accessor runs, because every index
			// above is computed from it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();			
			// Array order defines the local slots: introduction is 0 and variationPoint is 1. The
			// accessors and both switches rely on exactly this order.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos2 =
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2]
				{
					new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataMapping).GetField("introduction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Introduction"),
					new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DataMapping).GetField("variationPoint", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint")
				};		
			// Registers DataMapping with OpenAccess together with its two fields, with ARObject
			// given as the persistent base type.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataMapping), null, infos2, typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), null);
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class: 2 local plus the inherited ones. A derived
			// class can use this as its offset, the same way this class uses ARObject's count.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Equals the number of fields registered in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 2;
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) { return null; }
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { return null; }

		/// <summary>
		/// Creates a memberwise copy of this instance.
		/// </summary>
		/// <returns>The created copy.</returns>
#pragma warning disable 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The copy comes entirely from the base implementation. Nothing here adjusts the
			// introduction or variation point fields.
			DataMapping copy = (DataMapping)base.OpenAccessEnhancedMemberwiseClone();		
			return copy;
		}
#pragma warning restore 109
		#endregion
        #endregion Meta model
    }
    #endregion
}
