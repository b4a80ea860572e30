namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Xml;
	using System.ComponentModel;

	using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Units;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using PersistentClassesRegistry = Telerik.OpenAccess.RT.PersistentClassesRegistry;
	using Telerik.OpenAccess.Metadata;

	/// <summary>
	/// This entity class Provides a standardized way to define <i>Hardware Attributes</i>, which includes the data value type and an optional <i>Unit</i>. Those defined attributes can be made available to the workflow system for automation purposes. The actual attribute values are determined by entities of type <tt>HwAttributeLiteral</tt>.
	/// </summary>
	[PersistentAttribute]
	[ContextID(101,500,105)]
	public class HwAttributeDef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IHwAttributeDef, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
	{
		#region Private member fields
		
		/// <summary>
		/// Only the ORM and the enhanced factory methods use this parameterless constructor; it
		/// sets no name or owner.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected HwAttributeDef()
		{
		}
		
		/// <summary>
		/// The new element gets a default name built from owner and "HwAttributeDef".
		/// </summary>
		public HwAttributeDef(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
			this(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{}

		/// <summary>
		/// Returns the default name used when created.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				String defaultName = "HwAttributeDef";
				return defaultName;
			}
		}
		
		
		public HwAttributeDef(string name, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner)
		{}
		
		/// <summary>
		/// Copy constructor used by CreateElementForCopy; the copying itself is done by the base
		/// class with copyProtocol.
		/// </summary>
		protected HwAttributeDef(HwAttributeDef source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner,
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[FieldAlias("hwAttributeLiterals")]
		private global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef> hwAttributeLiterals = new global::System.Collections.Generic.List<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef>();

		private ICreateableListDescriptor<IHwAttributeLiteralDef> hwAttributeLiteralsDescriptor;

		/// <summary>
		/// Provides access to the collection of <tt>HwAttributeLiteralDef</tt>.
		/// </summary>
		public ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeLiteralDef> HwAttributeLiterals
		{
			get
			{
				if (this.hwAttributeLiteralsDescriptor == null)
				{
					var checks = new CreateableListDescriptor<IHwAttributeLiteralDef, HwAttributeLiteralDef>.Checks();


					// The literal collection is created lazily and caches its descriptor; the
					// trailing arguments bound the list to between 0 and 255 items.
					this.hwAttributeLiteralsDescriptor = new CreateableListDescriptor<IHwAttributeLiteralDef, HwAttributeLiteralDef>("HwAttributeLiterals" , this , owner => OpenAccessEnhancedGethwAttributeLiterals((HwAttributeDef)owner) , owner => new HwAttributeLiteralDef((HwAttributeDef)owner) , checks , true , null , 0 , 255 ) ;
				}
				return this.hwAttributeLiteralsDescriptor;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[FieldAlias("isRequired")]
		private Nullable<bool> isRequired;

		private IPrimitiveDescriptor<Nullable<bool>> isRequiredDescriptor;

		/// <summary>
		/// Used to require a related attribute be defined.
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<Nullable<bool>> IsRequired
		{
			get
			{
				if (this.isRequiredDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<Nullable<bool>>.Checks();


					// The descriptor reads and writes through the enhanced accessors, so values
					// also go through the ORM state manager.
					this.isRequiredDescriptor = new PrimitiveDescriptor<Nullable<bool>>("IsRequired" , this , owner => OpenAccessEnhancedGetisRequired((HwAttributeDef)owner) , (owner, value) => OpenAccessEnhancedSetisRequired((HwAttributeDef)owner, value) , checks , true , true) ;
				}
				return this.isRequiredDescriptor;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[FieldAlias("unitRef")]
		private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference unitRef;

		private IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Units.IUnit> unitRefDescriptor;

		/// <summary>
		/// Provides ability to reference a <tt>Unit</tt> for a Hardware Attribute. This element can be linked from multiple Hardware Element Categories.
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Units.IUnit> UnitRef
		{
			get
			{
				if (this.unitRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<IUnit>.Checks();


					// The unit reference goes through the enhanced accessors, like the other
					// persistent fields.
					this.unitRefDescriptor = new ORPropertyDescriptor<IUnit>("UnitRef" , this , owner => OpenAccessEnhancedGetunitRef((HwAttributeDef)owner) , (owner, value)=> OpenAccessEnhancedSetunitRef((HwAttributeDef)owner, value), checks , true , false ) ;
				}
				return this.unitRefDescriptor;
			}
		}


		#endregion

		#region Member methods
		

		/// <summary>
		/// Returns a new object that is a copy of this instance
		/// </summary>
		/// <returns>A new object that is a copy of this instance</returns>
		public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner ,
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Each subclass has to override this so a copy keeps the concrete type.
			return new HwAttributeDef(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			if (reader.IsStartElement("HW-ATTRIBUTE-LITERALS", reader.NamespaceURI))
			{
				// An empty element has no children, whatever attributes it carries; skipping it avoids reading
				// a header past the list.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Steps into the list so the first child header can be read; the loop stops
					// when no further header is found.
					reader.Read();
					reader.MoveToContent();
					ARObject childToRead;
					IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int iterationIndex = 0;
					while (childHeader != null)
					{
						int childIndex;
						// check if we already touched that child
						childToRead = XmlReaderHelper.TryGetByShortName(this.HwAttributeLiterals, childHeader.ShortName, out childIndex, false);
						if (childToRead == null)
						{
							childToRead = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.HwAttributeLiterals.AddNew();
						}
						else
						{
							// move pre-existing element that was touched before in read operation to bottom of collection
							if (!this.HwAttributeLiterals.IsDefaultSorting && iterationIndex != childIndex)
								this.HwAttributeLiterals.TryMove((global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef)childToRead, iterationIndex);
						}

						iterationIndex++;
						((Referrable)childToRead).TouchedByXmlRead = true;
						childToRead.ReadFromXml(reader, childHeader);

						// Moves past whatever the child reader left unread, so the next header is
						// read from the following sibling element.
						XmlReaderHelper.SkipOutToNext(reader);
						childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}

					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// remove untouched
			XmlReaderHelper.DeleteUntouched(this.HwAttributeLiterals);

			// Reset before parsing so a missing or empty IS-REQUIRED element leaves the value null
			// instead of keeping an older value.
			this.IsRequired.Set(null);
			if(reader.IsStartElement("IS-REQUIRED", reader.NamespaceURI))
			{
				// An empty element with no attributes is treated as absent;
				// ReadElementContentAsBoolean would throw on empty content.
				if (reader.IsEmptyElement && !reader.HasAttributes) 
				{
					XmlReaderHelper.SkipOutToNext(reader);
				} 
				else 
				{
					this.IsRequired.Set(reader.ReadElementContentAsBoolean());
				}
			}

			// Cleared first so a missing UNIT-REF removes a reference kept from an earlier read.
			this.UnitRef.Clear(); 
			if(reader.IsStartElement("UNIT-REF", reader.NamespaceURI))
			{
				String parsedId, parsedAbsPath;
				this.UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out parsedId, out parsedAbsPath),parsedId,parsedAbsPath);
			}
		}
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			
			// An empty list writes no HW-ATTRIBUTE-LITERALS wrapper, and on reading this has the
			// same effect as an empty wrapper.
			if (this.HwAttributeLiterals.Count > 0)
			{
				writer.WriteStartElement("HW-ATTRIBUTE-LITERALS");
				foreach (IHwAttributeLiteralDef value in this.HwAttributeLiterals)
				{
					writer.WriteStartElement("HW-ATTRIBUTE-LITERAL-DEF");
					((ARObject)value).WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			// A null value writes nothing, which reading turns back into null.
			if (OpenAccessEnhancedGetisRequired(this).HasValue) 
			{ 
				writer.WriteElementString("IS-REQUIRED", OpenAccessEnhancedGetisRequired(this).Value ? "true" : "false");
			}

			// A reference whose export path is null or empty is not written, so on the next read
			// UnitRef ends up cleared.
			if(OpenAccessEnhancedGetunitRef(this) != null && !String.IsNullOrEmpty(OpenAccessEnhancedGetunitRef(this).ReferenceState.ExportInformation.Path)) 
			{ 
				XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetunitRef(this) , "UNIT-REF");
			}

		}
		
		#region OpenAccess enhancements

		/// <summary>
		/// <para>The getter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>Provides access to the collection of <tt>HwAttributeLiteralDef</tt>.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef> OpenAccessEnhancedGethwAttributeLiterals(HwAttributeDef owner)
		{
			StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
			if (tempStateManager != null)
			{
				int tempIndex = 0 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount;
				// Only a field the state manager reports as not loaded is fetched through it; a
				// loaded field, or an instance without a state manager, returns the plain field.
				if (!tempStateManager.IsLoaded(owner, tempIndex))
					return (IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef>)tempStateManager.GetObjectField(owner, tempIndex, owner.hwAttributeLiterals);
			}
			return owner.hwAttributeLiterals;
		}

		/// <summary>
		/// <para>The setter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>Provides access to the collection of <tt>HwAttributeLiteralDef</tt>.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwAttributeLiterals(HwAttributeDef owner, IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef> value)
		{
			StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
			if (tempStateManager != null)
				tempStateManager.SetObjectField(owner, 0 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount, owner.hwAttributeLiterals, value);
			else
				owner.hwAttributeLiterals = value;
		}
		
		/// <summary>
		/// <para>The getter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>Used to require a related attribute be defined.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGetisRequired(HwAttributeDef owner)
		{
			// isRequired is only routed through the state manager when flags are set; with zero
			// flags the plain field is read, as for an instance not yet managed.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
				if (tempStateManager != null)
				{
					int tempIndex = 1 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount;
					if (!tempStateManager.IsLoaded(owner, tempIndex))
						return tempStateManager.GetNullableField<bool>(owner, tempIndex , owner.isRequired );
				}
			}
			return owner.isRequired;
		}

		/// <summary>
		/// <para>The setter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>Used to require a related attribute be defined.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetisRequired(HwAttributeDef owner, Nullable<bool> value)
		{
			// Unlike the object-field setters, this one checks the flags first and writes the
			// plain field whenever they are zero, even if a state manager is attached.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
				if (tempStateManager != null)
				{
					tempStateManager.SetNullableField<bool>(owner, 1 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount, owner.isRequired , value );
					return;
				}
			} 
			owner.isRequired = value;
		}		
		
		/// <summary>
		/// <para>The getter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>Provides ability to reference a <tt>Unit</tt> for a Hardware Attribute. This element can be linked from multiple Hardware Element
		/// Categories.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetunitRef(HwAttributeDef owner)
		{
			StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
			if (tempStateManager != null)
			{
				int tempIndex = 2 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount;
				if (!tempStateManager.IsLoaded(owner, tempIndex))
					return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)tempStateManager.GetObjectField(owner, tempIndex, owner.unitRef);
			}
			return owner.unitRef;
		}

		/// <summary>
		/// <para>The setter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>Provides ability to reference a <tt>Unit</tt> for a Hardware Attribute. This element can be linked from multiple Hardware Element
		/// Categories.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetunitRef(HwAttributeDef owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
			if (tempStateManager != null)
				tempStateManager.SetObjectField(owner, 2 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount, owner.unitRef, value);
			else
				owner.unitRef = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Slots 0, 1 and 2 follow the order of tempFields in the static constructor and the
			// indexes used by the getters and setters; a new field needs the same slot number in
			// all of these places and in OpenAccessEnhancedSlotCount.
			switch (fieldNumber - HwAttributeDef.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.hwAttributeLiterals = (global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.isRequired = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 2:
					this.unitRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - HwAttributeDef.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwAttributeLiterals);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.isRequired);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.unitRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new HwAttributeDef();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;


		[EditorBrowsable(EditorBrowsableState.Never)]
		static HwAttributeDef()
		{
			// Must equal the number of entries in tempFields and the 3 added in
			// OpenAccessEnhancedGetManagedFieldCount, or subclasses would number their fields on
			// top of wrong offsets.
			OpenAccessEnhancedSlotCount = 3;
			// Own slots are numbered after every slot of Identifiable, so each field index is its
			// local position plus this count. For example, if Identifiable manages 12 fields,
			// unitRef is absolute field 14.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			var tempFields = new PersistentClassesRegistry.RegistryFieldInfo[3];
			tempFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeDef).GetField("hwAttributeLiterals", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "HwAttributeLiterals");
			// The second flag is set only for isRequired, the single Nullable<bool> field; the
			// other two hold object references.
			tempFields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeDef).GetField("isRequired", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "IsRequired");
			tempFields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeDef).GetField("unitRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "UnitRef");
			var tempParentClass = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			var tempDeclaredBy = (Type)null;
			// Registers the factory and field table with the ORM, so each tempFields name has to
			// match a private field exactly or GetField returns null.
			PersistentClassesRegistry.RegisterType(typeof(HwAttributeDef), tempDeclaredBy, tempFields, tempParentClass, new PersistentClassesRegistry.CreateInstance(HwAttributeDef.OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Derived persistent classes start their own slot numbering at this value, so it must
			// grow with every field added here.
			return 3 + HwAttributeDef.OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			HwAttributeDef tempInstance = new HwAttributeDef();
			// The state manager is attached before the flags are replaced, so the flags describe a
			// managed instance.
			tempInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			tempInstance.OpenAccessEnhancedReplaceFlags();
			return tempInstance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			HwAttributeDef tempInstance = new HwAttributeDef();
			tempInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			tempInstance.OpenAccessEnhancedReplaceFlags();
			return tempInstance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
		{
			HwAttributeDef tempResult = (HwAttributeDef)base.OpenAccessEnhancedMemberwiseClone();
			return tempResult;
		}
		#endregion

		#endregion

    }
}
