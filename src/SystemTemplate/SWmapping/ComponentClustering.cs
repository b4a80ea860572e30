/*
 * Keeps a persistent list of component instance references that are clustered together, as one
 * kind of mapping constraint. The XML reader and writer and any other caller reach the list
 * through the lazily built ClusteredComponentIrefs descriptor. Its getter delegate goes through
 * OpenAccessEnhancedGetclusteredComponentIrefs, so a list that is not yet loaded is fetched from
 * the attached state manager first. The static constructor registers the single backing field with
 * the OpenAccess registry. The field's absolute number is the inherited field count plus zero, and
 * the replace and provide hooks dispatch on that offset.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
	using global::System.Collections.Generic;
	using global::System.Xml;
	using global::System;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;

	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 500, 145)]
	public class ComponentClustering : MappingConstraint, IComponentClustering
	{
		#region private fields

		/// <summary>
		/// Backing list tracked by the ORM; the static constructor finds it by the name
		/// "clusteredComponentIrefs" through reflection, so renaming the field breaks registration.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ComponentInSystemInstanceRef> clusteredComponentIrefs = new global::System.Collections.Generic.List<ComponentInSystemInstanceRef>();

		#endregion

		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedNewInstance and
		/// OpenAccessEnhancedCreateInstance when the ORM materializes objects.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected ComponentClustering()		              
		{
		}
		
		public ComponentClustering(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{
		}

		///<summary>
		///Initializing copy constructor.
		///</summary>
		#pragma warning disable 1591
		protected ComponentClustering(ComponentClustering source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol) 
		{
		}
		#pragma warning restore 1591

		#region private fields

		/// <summary>
		/// Cached descriptor; stays null until ClusteredComponentIrefs is first read.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IComponentInSystemInstanceRef> clusteredComponentIrefsDescriptor;
		#endregion

		#region public properties

		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IComponentInSystemInstanceRef> ClusteredComponentIrefs
		{
			get
			{
				// The descriptor is built once per instance; its list accessor uses the enhanced
				// getter rather than the raw field, and its factory creates each new reference
				// with this element as owner.
				if (this.clusteredComponentIrefsDescriptor == null)
				{
					this.clusteredComponentIrefsDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>("ClusteredComponentIrefs", this, owner => OpenAccessEnhancedGetclusteredComponentIrefs((ComponentClustering)owner), owner => new ComponentInSystemInstanceRef((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)owner), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks(), true, (Func<BaseElement, IMixedContentDescriptor>)null, (byte)1, (byte)255);
				}
				return this.clusteredComponentIrefsDescriptor;
			}
		}

		#endregion

		#region implementation of abstract methods
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Copying goes through the protected copy constructor, which hands source, new owner
			// and protocol to the base copy constructor.
			return new ComponentClustering(this, newOwner, copyProtocol);
		}
		#endregion

		#region XML reading and writing

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Inherited content is read before this list, matching WriteToXml, which writes base
			// content first.
			base.ReadFromXml(reader, header);

			((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IComponentInSystemInstanceRef>)this.ClusteredComponentIrefs).Clear();
			// The list is cleared before this check, so reading replaces existing entries, and a
			// missing element leaves the list empty.
			if (reader.IsStartElement("CLUSTERED-COMPONENT-IREFS", reader.NamespaceURI))
			{
				// An empty element, with or without attributes, holds no components and is
				// skipped whole.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
				else 
				{ 
					// Step into the first child and skip whitespace so the loop starts on a child
					// element or the closing tag.
					reader.Read();
					reader.MoveToContent();
				}

				// Each child until the closing tag becomes one new reference; SkipOutToNext after
				// each read moves on to the next sibling, and the child's element name is not
				// checked.
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					ComponentInSystemInstanceRef element = (ComponentInSystemInstanceRef)this.ClusteredComponentIrefs.AddNew();
					element.ReadFromXml(reader);
					XmlReaderHelper.SkipOutToNext(reader);
				}
				// Consumes the closing CLUSTERED-COMPONENT-IREFS tag so the caller continues after
				// it.
				XmlReaderHelper.SkipOutToNext(reader);
			}
		}
		
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// An empty list writes no wrapper at all; reading that back clears the list and finds
			// no element, which gives the same empty result.
			if (((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IComponentInSystemInstanceRef>)this.ClusteredComponentIrefs).Count > 0)
			{
				writer.WriteStartElement("CLUSTERED-COMPONENT-IREFS");
				foreach (ComponentInSystemInstanceRef element in this.ClusteredComponentIrefs)
				{
					// Each entry is wrapped in its own CLUSTERED-COMPONENT-IREF element, which the
					// reader steps through one child at a time.
					writer.WriteStartElement("CLUSTERED-COMPONENT-IREF");
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		#endregion



/// <summary>
/// One managed field declared in this class, clusteredComponentIrefs.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 1;

		/// <summary>
		/// Field numbers of this class start after the base class's managed fields; if the base
		/// reports 5, clusteredComponentIrefs is field 5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = MappingConstraint.OpenAccessEnhancedGetManagedFieldCount();

		[EditorBrowsable(EditorBrowsableState.Never)]
		static ComponentClustering()
		{
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The three false flags and the property name are passed through as given; the field
			// is looked up as a non-public instance field.
			registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ComponentClustering).GetField("clusteredComponentIrefs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ClusteredComponentIrefs");
			Type baseType = typeof(MappingConstraint);
			Type implType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ComponentClustering), implType, registryFieldInfos, baseType, OpenAccessEnhancedCreateInstance);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields including the base's, so a subclass can offset its own numbers
			// after these; with 5 inherited this returns 6.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// The new object is made with the ORM constructor, then bound to the state manager and
			// given fresh flags before it is returned.
			ComponentClustering newInstance = new ComponentClustering();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			ComponentClustering newInstance = new ComponentClustering();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<ComponentInSystemInstanceRef> OpenAccessEnhancedGetclusteredComponentIrefs(ComponentClustering owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int getterIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				// Only a field not yet loaded is fetched through the state manager; a loaded or
				// detached object returns the plain field.
				if (!stateManager.IsLoaded(owner, getterIndex))
				{
					return (global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>)stateManager.GetObjectField(owner, getterIndex, owner.clusteredComponentIrefs);
				}
			}

			return owner.clusteredComponentIrefs;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetclusteredComponentIrefs(ComponentClustering owner, global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ComponentInSystemInstanceRef> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			// While attached, the assignment goes through the state manager so it can be tracked;
			// a detached object just stores the value.
			if (stateManager != null)
			{
				int setterIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				stateManager.SetObjectField(owner, setterIndex, owner.clusteredComponentIrefs, value);
			}
			else
			{
				owner.clusteredComponentIrefs = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps offset 0 to this class's field; any other
			// number belongs to the base and is passed on.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.clusteredComponentIrefs = (global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;

				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Hands the current list to the state manager for the field number it asks about,
			// using the same offset rule as ReplaceField.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.clusteredComponentIrefs);
					break;

				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to RegisterType in the static constructor.
			return new ComponentClustering();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No fields of this class need adjusting after the base clone, so the base result is
			// returned unchanged.
			ComponentClustering cloned = (ComponentClustering)base.OpenAccessEnhancedMemberwiseClone();

			return cloned;
		}
	}
}
