namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Xml;
	using System.ComponentModel;

	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using PersistentClassesRegistry = Telerik.OpenAccess.RT.PersistentClassesRegistry;

	/// <summary>
	/// This entity class defines one literal of a <tt>HwAttributeDef</tt>, that is one of the values the
	/// hardware attribute may take. A literal is known by its short name.
	/// </summary>
	[PersistentAttribute]
	[ContextID(101,500,106)]
	public class HwAttributeLiteralDef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IHwAttributeLiteralDef
	{
		#region Private member fields
		
		/// <summary>
		/// Only the ORM and the enhanced factory methods use this parameterless constructor; it
		/// sets no name or owner.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected HwAttributeLiteralDef()
		{
		}
		
		/// <summary>
		/// The new element gets a default name built from owner and "HwAttributeLiteralDef".
		/// </summary>
		public HwAttributeLiteralDef(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
			this(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{}

		/// <summary>
		/// Returns the default name used when created.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				String defaultName = "HwAttributeLiteralDef";
				return defaultName;
			}
		}
		
		public HwAttributeLiteralDef(string name, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner)
		{}
		
		/// <summary>
		/// Copy constructor used by CreateElementForCopy; the copying itself is done by the base
		/// class with copyProtocol.
		/// </summary>
		protected HwAttributeLiteralDef(HwAttributeLiteralDef source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner,
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[FieldAlias("variationPoint")]
		private global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;

		private ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// The variation point of this literal.
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				if (this.variationPointDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();


					// The descriptor reads and writes through the enhanced accessors, so the value
					// stays tracked by the ORM state manager.
					this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint" , this , owner => OpenAccessEnhancedGetvariationPoint((HwAttributeLiteralDef)owner) , (owner, value) => OpenAccessEnhancedSetvariationPoint((HwAttributeLiteralDef)owner, value) , owner => new global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(owner) , checks , true , false ) ;
				}
				return this.variationPointDescriptor;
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
			return new HwAttributeLiteralDef(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The header (start tag and SHORT-NAME) was read by the caller, or is read by the base
			// when null; the reader then stands on the first child after SHORT-NAME.
			base.ReadFromXml(reader, header);
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and read into; a new one is created only
				// when none is set.
				ARObject child = (ARObject)this.VariationPoint.Value;
				if (child == null)
				{
					child = (ARObject)this.VariationPoint.SetNew();
				}

				child.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// A missing VARIATION-POINT removes a variation point kept from an earlier read.
				if (this.VariationPoint.Value != null)
				{
					this.VariationPoint.Clear();
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A null variation point writes nothing, which reading turns back into null.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		
		#region OpenAccess enhancements

		/// <summary>
		/// <para>The getter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>The variation point of this literal.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(HwAttributeLiteralDef owner)
		{
			StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
			if (tempStateManager != null)
			{
				int tempIndex = 0 + HwAttributeLiteralDef.OpenAccessEnhancedInheritedFieldCount;
				// Only a field the state manager reports as not loaded is fetched through it; a
				// loaded field, or an instance without a state manager, returns the plain field.
				if (!tempStateManager.IsLoaded(owner, tempIndex))
					return (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)tempStateManager.GetObjectField(owner, tempIndex, owner.variationPoint);
			}
			return owner.variationPoint;
		}

		/// <summary>
		/// <para>The setter for this property is provided for internal use only by the framework and should not be called from user code.</para>
		/// <para>The variation point of this literal.</para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(HwAttributeLiteralDef owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			StateManager tempStateManager = owner.OpenAccessEnhancedStateManager;
			if (tempStateManager != null)
				tempStateManager.SetObjectField(owner, 0 + HwAttributeLiteralDef.OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			else
				owner.variationPoint = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Slot 0 follows tempFields in the static constructor and the index used by the getter
			// and setter; any other number belongs to a base class.
			switch (fieldNumber - HwAttributeLiteralDef.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.variationPoint = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - HwAttributeLiteralDef.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new HwAttributeLiteralDef();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;


		[EditorBrowsable(EditorBrowsableState.Never)]
		static HwAttributeLiteralDef()
		{
			// Must equal the number of entries in tempFields and the 1 added in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 1;
			// Own slots are numbered after every slot of Identifiable.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			var tempFields = new PersistentClassesRegistry.RegistryFieldInfo[1];
			tempFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeLiteralDef).GetField("variationPoint", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "VariationPoint");
			var tempParentClass = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			var tempDeclaredBy = (Type)null;
			// Registers the factory and field table with the ORM, so the tempFields name has to
			// match the private field exactly or GetField returns null.
			PersistentClassesRegistry.RegisterType(typeof(HwAttributeLiteralDef), tempDeclaredBy, tempFields, tempParentClass, new PersistentClassesRegistry.CreateInstance(HwAttributeLiteralDef.OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Derived persistent classes start their own slot numbering at this value, so it must
			// grow with every field added here.
			return 1 + HwAttributeLiteralDef.OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			HwAttributeLiteralDef tempInstance = new HwAttributeLiteralDef();
			// The state manager is attached before the flags are replaced, so the flags describe a
			// managed instance.
			tempInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			tempInstance.OpenAccessEnhancedReplaceFlags();
			return tempInstance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			HwAttributeLiteralDef tempInstance = new HwAttributeLiteralDef();
			tempInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			tempInstance.OpenAccessEnhancedReplaceFlags();
			return tempInstance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			HwAttributeLiteralDef tempResult = (HwAttributeLiteralDef)base.OpenAccessEnhancedMemberwiseClone();
			return tempResult;
		}
		#endregion

		#endregion

	}
}
