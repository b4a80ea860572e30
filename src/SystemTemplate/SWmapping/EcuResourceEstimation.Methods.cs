using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using FoundationCoreBaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
using FoundationCoreIBaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using System.Xml.Schema;

namespace  torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
	/// <summary>
	///  Description:
	/// <para>
	///  A set of resource estimations of one ECU that represents the sum of 
	/// ECU resources needed to realize a set of SW-COMPONENT-PROTOTYPEs that 
	/// have been mapped to a single ECU.
	/// </para>
	/// 
	///  Part of meta-class {@link EcuResourceEstimationSet}
	/// </summary>
	/// <!-- #Reference(TemplateContext= EcuResourceEstimation, RefResourceName = BswResourceEstimation) -->
	public partial class EcuResourceEstimation: torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IEcuResourceEstimation
	{
		/// <summary>
		///  Element for copying. please use CreateElementForCopy for Instantiation
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=True) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override FoundationCoreBaseElement CreateElementForCopy(FoundationCoreIBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor only forwards to the base constructor. Copying the individual
			// members therefore relies on the base copy process and the copy protocol.
			return new EcuResourceEstimation(this, newOwner, copyProtocol);
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Attribute SAX2 oriented read support
		///  Due to recursion as last action this method calls the deserialization of the super class 
		/// </summary>
		/// <param name="reader">The incoming XML data</param>
		/// <param name="header">An pre parsed header, is set when reading was started at an identifable element</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		#pragma warning disable 108 // disable warnings for Redundancy
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// call the serialization of base class
			base.ReadFromXml(reader, header);
			// This variable is reused for each owned child element in turn.
			ARObject element;

			// start serialization of EcuResourceEstimation ElementBasis="#BaseType" Locked="False" GetAccess="None" SetAccess="None"
			// start process test content EcuResourceEstimation
			if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI))
			{
				// An existing child is reused instead of replaced, so reading the same entity
				// again updates it in place.
				element = (ARObject)this.Introduction.Value ?? (ARObject)this.Introduction.SetNew();
				// Only INTRODUCTION steps into its content before the child reads. The other child
				// elements hand the reader to the child while it is still positioned on their
				// start element.
				if (!reader.IsEmptyElement){ reader.Read(); reader.MoveToContent(); }
				element.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.Introduction.Value != null)
			{
				// If the element is missing, a previously present introduction is cleared, so the
				// entity ends up matching the XML and keeps no stale data.
				this.Introduction.Clear();
			}
			if (reader.IsStartElement("BSW-RESOURCE-ESTIMATION", reader.NamespaceURI))
			{
				element = (ARObject)this.BswResourceEstimation.Value ?? (ARObject)this.BswResourceEstimation.SetNew();
				element.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.BswResourceEstimation.Value != null)
			{
				this.BswResourceEstimation.Clear();
			}
			// The reference is cleared unconditionally before it is parsed, so an absent element
			// means no reference. This differs from the children, which are only cleared when they
			// are present.
			this.EcuInstanceRef.Clear();
			if (reader.IsStartElement("ECU-INSTANCE-REF", reader.NamespaceURI))
			{
				string path;
				string id;
				// The path and id come from the reference content and are stored together with the
				// reference.
				this.EcuInstanceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
			}
			// The elements are tested in the fixed order of the schema. An element that appears
			// out of this order is not matched by its branch.
			if (reader.IsStartElement("RTE-RESOURCE-ESTIMATION", reader.NamespaceURI))
			{
				element = (ARObject)this.RteResourceEstimation.Value ?? (ARObject)this.RteResourceEstimation.SetNew();
				element.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.RteResourceEstimation.Value != null)
			{
				this.RteResourceEstimation.Clear();
			}
			// The list is emptied first, so repeated references are not added on top of old
			// entries.
			this.SwCompToEcuMappingRefs.Clear();
			if (reader.IsStartElement("SW-COMP-TO-ECU-MAPPING-REFS", reader.NamespaceURI))
			{
				// An empty element such as <SW-COMP-TO-ECU-MAPPING-REFS/> has no end tag to loop
				// towards, so the reader must not step into it.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					// Each call reads one reference and advances the reader. The loop stops at the
					// closing tag of the list, and duplicate references are added as they appear.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						 string path;
						 string id;
						 this.SwCompToEcuMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
					}
				}
				XmlReaderHelper.SkipOutToNext(reader);
			}
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				element = (ARObject)this.VariationPoint.Value ?? (ARObject)this.VariationPoint.SetNew();
				element.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.VariationPoint.Value != null)
			{
				this.VariationPoint.Clear();
			}
		}
		#pragma warning restore 108 // redundancy warning re-enabled
		/// <!-- #EndRegion -->

		/// <summary>
		///  Attribute XML writer support
		/// </summary>
		/// <param name="writer">Where to write the element</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		public override void WriteToXml(XmlWriter writer)
		{
			// The base content is written first, so the elements of this class follow the elements
			// inherited from ARObject in the XML.
			base.WriteToXml(writer);
			// start serialization of EcuResourceEstimation ElementBasis="#BaseType" Locked="False" GetAccess="None" SetAccess="None"
			if (OpenAccessEnhancedGetintroduction(this) != null) 
			{
				writer.WriteStartElement("INTRODUCTION");
				((ARObject)OpenAccessEnhancedGetintroduction(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetbswResourceEstimation(this) != null) 
			{
				writer.WriteStartElement("BSW-RESOURCE-ESTIMATION");
				((ARObject)OpenAccessEnhancedGetbswResourceEstimation(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetecuInstanceRef(this) != null) 
			{
				var ecuInstanceRefPart1Context = OpenAccessEnhancedGetecuInstanceRef(this).ReferenceState;
				var ecuInstanceRefPart1Export = ecuInstanceRefPart1Context.ExportInformation;
				// A reference without an export path is skipped without any notice, so an
				// unresolved ECU reference is missing from the XML.
				if(!string.IsNullOrEmpty(ecuInstanceRefPart1Export.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetecuInstanceRef(this), "ECU-INSTANCE-REF");
				}
			}
			if (OpenAccessEnhancedGetrteResourceEstimation(this) != null) 
			{
				writer.WriteStartElement("RTE-RESOURCE-ESTIMATION");
				((ARObject)OpenAccessEnhancedGetrteResourceEstimation(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// The wrapper element is written only when the list has entries. If every entry lacks
			// a path, the output is an empty wrapper element.
			if (OpenAccessEnhancedGetswCompToEcuMappingRefs(this).Count > 0)
			{
				writer.WriteStartElement("SW-COMP-TO-ECU-MAPPING-REFS");
				foreach (var swCompToEcuMappingRefsPart1 in OpenAccessEnhancedGetswCompToEcuMappingRefs(this))
				{
					// Entries with no export path are dropped from the output, while the stored
					// list keeps them.
					if(!string.IsNullOrEmpty(swCompToEcuMappingRefsPart1.ReferenceState.ExportInformation.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, swCompToEcuMappingRefsPart1, "SW-COMP-TO-ECU-MAPPING-REF");
					}
				}
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetvariationPoint(this) != null) 
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Getter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption OpenAccessEnhancedGetbswResourceEstimation(EcuResourceEstimation owner)
		{
			// Field number 0 here must match case 0 in ReplaceField and ProvideField, and index 0
			// of the registry array.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null) 
			{
				// A field that is not loaded yet is fetched through the state manager. A transient
				// instance, which has no state manager, reads the field directly.
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if(!(stateManager.IsLoaded(owner, fieldNumber))) 
				{
					return (torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption)stateManager.GetObjectField(owner, fieldNumber, owner.bswResourceEstimation);
				}
			}
			return owner.bswResourceEstimation;
		}
		/// <!-- #EndRegion -->
		/// <summary>
		///  Setter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <param name="value">Managed field to be set</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbswResourceEstimation(EcuResourceEstimation owner, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				// With a state manager attached, the write goes through SetObjectField so that the
				// change is tracked. Assigning the field directly would go unnoticed by the ORM.
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.bswResourceEstimation, value);
			}
			else { owner.bswResourceEstimation = value; }
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Getter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetecuInstanceRef(EcuResourceEstimation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null) 
			{
				// This is field slot 1. The numbering follows alphabetical order of the field
				// names, not the order of the XML elements.
				int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
				if(!(stateManager.IsLoaded(owner, fieldNumber))) 
				{
					return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldNumber, owner.ecuInstanceRef);
				}
			}
			return owner.ecuInstanceRef;
		}
		/// <!-- #EndRegion -->
		/// <summary>
		///  Setter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <param name="value">Managed field to be set</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetecuInstanceRef(EcuResourceEstimation owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.ecuInstanceRef, value);
			}
			else { owner.ecuInstanceRef = value; }
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Getter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock OpenAccessEnhancedGetintroduction(EcuResourceEstimation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null) 
			{
				// Introduction is slot 2, even though the XML places it first.
				int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if(!(stateManager.IsLoaded(owner, fieldNumber))) 
				{
					return (torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)stateManager.GetObjectField(owner, fieldNumber, owner.introduction);
				}
			}
			return owner.introduction;
		}
		/// <!-- #EndRegion -->
		/// <summary>
		///  Setter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <param name="value">Managed field to be set</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetintroduction(EcuResourceEstimation owner, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.introduction, value);
			}
			else { owner.introduction = value; }
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Getter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption OpenAccessEnhancedGetrteResourceEstimation(EcuResourceEstimation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null) 
			{
				int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				if(!(stateManager.IsLoaded(owner, fieldNumber))) 
				{
					return (torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption)stateManager.GetObjectField(owner, fieldNumber, owner.rteResourceEstimation);
				}
			}
			return owner.rteResourceEstimation;
		}
		/// <!-- #EndRegion -->
		/// <summary>
		///  Setter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <param name="value">Managed field to be set</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrteResourceEstimation(EcuResourceEstimation owner, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.rteResourceEstimation, value);
			}
			else { owner.rteResourceEstimation = value; }
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Getter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetswCompToEcuMappingRefs(EcuResourceEstimation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null) 
			{
				// This is slot 4. The list returned may come from the state manager rather than
				// the initializer in the field declaration.
				int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
				if(!(stateManager.IsLoaded(owner, fieldNumber))) 
				{
					return (IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, fieldNumber, owner.swCompToEcuMappingRefs);
				}
			}
			return owner.swCompToEcuMappingRefs;
		}
		/// <!-- #EndRegion -->
		/// <summary>
		///  Setter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <param name="value">Managed field to be set</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswCompToEcuMappingRefs(EcuResourceEstimation owner, IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				// This replaces the whole list reference. Entries held by the old list are not
				// carried over.
				stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.swCompToEcuMappingRefs, value);
			}
			else { owner.swCompToEcuMappingRefs = value; }
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Getter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(EcuResourceEstimation owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null) 
			{
				int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
				if(!(stateManager.IsLoaded(owner, fieldNumber))) 
				{
					return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint);
				}
			}
			return owner.variationPoint;
		}
		/// <!-- #EndRegion -->
		/// <summary>
		///  Setter method for persistence support temp object references
		/// </summary>
		/// <param name="owner">Instance that provides a member that is a rid. The dependent transient is set.</param>
		/// <param name="value">Managed field to be set</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(EcuResourceEstimation owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			}
			else { owner.variationPoint = value; }
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Load and replace method the persistence support
		/// </summary>
		/// <param name="fieldNumber">The number identifying the managed field</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// The inherited count is subtracted to turn a global field number into a local slot.
			// Numbers outside 0 to 5 belong to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0: 
					// The state manager supplies the loaded value, which is assigned to the raw
					// field without going back through the setter.
					this.bswResourceEstimation = (torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1: 
					this.ecuInstanceRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2: 
					this.introduction = (torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 3: 
					this.rteResourceEstimation = (torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 4: 
					this.swCompToEcuMappingRefs = (IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 5: 
					this.variationPoint = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		/// <!-- #EndRegion -->

		/// <summary>
		///  Load and replace method the persistence support
		/// </summary>
		/// <param name="fieldNumber">The number identifying the managed field</param>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, Notes=False, IsSealed=False) -->
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// This is the reverse of ReplaceField. The raw field values are handed to the state
			// manager for the same slot numbers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.bswResourceEstimation);
					break;
				case 1: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuInstanceRef);
					break;
				case 2: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.introduction);
					break;
				case 3: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.rteResourceEstimation);
					break;
				case 4: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swCompToEcuMappingRefs);
					break;
				case 5: 
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		/// <!-- #EndRegion -->

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// The protected parameterless constructor is used here, so the instance has no owner
			// until the ORM fills it.
			return new EcuResourceEstimation();
		}

		/// <summary>
		/// Internal method used for registration. Not yet supported for public use.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static EcuResourceEstimation()
		{
			// The static initializer runs once per type, before the type is first used.
			OpenAccessEnhancedSlotCount = 6;
			// The inherited count is taken from ARObject at run time, so adding fields to the base
			// shifts all the slot numbers here without changes to this class.
			OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// The array index is the local slot number. Each field name string must match a
			// declared private field exactly, or GetField returns null.
			var openAccessEnhancedRegistryInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			openAccessEnhancedRegistryInfo[0]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuResourceEstimation).GetField("bswResourceEstimation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "BswResourceEstimation");
			openAccessEnhancedRegistryInfo[1]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuResourceEstimation).GetField("ecuInstanceRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "EcuInstanceRef");
			openAccessEnhancedRegistryInfo[2]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuResourceEstimation).GetField("introduction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Introduction");
			openAccessEnhancedRegistryInfo[3]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuResourceEstimation).GetField("rteResourceEstimation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "RteResourceEstimation");
			openAccessEnhancedRegistryInfo[4]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuResourceEstimation).GetField("swCompToEcuMappingRefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SwCompToEcuMappingRefs");
			openAccessEnhancedRegistryInfo[5]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcuResourceEstimation).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
			var openAccessEnhancedBaseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			Type openAccessEnhancedType = null;
			// Registration passes the base type and the factory, so the ORM can create instances
			// and chain the field numbers onto ARObject.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcuResourceEstimation), openAccessEnhancedType, openAccessEnhancedRegistryInfo, openAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Gets a new instance of Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
		{
			var nInstance = new EcuResourceEstimation();
			// The state manager is attached before the flags are set, so the new instance is
			// managed before any field access.
			nInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			nInstance.OpenAccessEnhancedReplaceFlags();
			return nInstance;
		}

		/// <summary>
		/// Gets a new instance of Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			var nInstance = new EcuResourceEstimation();
			nInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			nInstance.OpenAccessEnhancedReplaceFlags();
			return nInstance;
		}

		/// <summary>
		/// Creates a memberwise copy of any SelfilePersistable class instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() 
		{
			// The clone is shallow. The child objects and the reference list are shared with the
			// source instance.
			var instance = (EcuResourceEstimation)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
	}
}
/// <!-- #EndContext -->
