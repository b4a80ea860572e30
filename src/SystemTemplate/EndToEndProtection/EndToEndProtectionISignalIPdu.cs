/*
 * Holds one persisted model element with an optional integer data offset, a reference to an
 * I-Signal group, a reference to an I-Signal I-PDU and an optional owned variation point.
 * ReadFromXml and WriteToXml move these four values to and from XML after the inherited ARObject
 * content, in the fixed order DATA-OFFSET, I-SIGNAL-GROUP-REF, I-SIGNAL-I-PDU-REF,
 * VARIATION-POINT. Callers reach the values through lazily built descriptors, whose delegates call
 * the static OpenAccessEnhanced get and set helpers. Those helpers defer to the OpenAccess state
 * manager when one is attached and use the plain fields otherwise. The static constructor
 * registers the four fields with the persistent class registry. Each field's persistence index is
 * its local slot, 0 to 3, plus the number of fields ARObject already manages.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.RT;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection
{
	/// <summary>
	/// Definition of an parameter referencing an I-Signal I-PDU 
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute()]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101,500,166)]
	public class EndToEndProtectionISignalIPdu : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
	{
		/// <summary>
		/// Constructor to create an create an initial instance.	
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected EndToEndProtectionISignalIPdu()
		{
			
 		}
 		
		/// <summary>
		/// Constructor to create an element protecting an I-Signal I-PDU.
		/// </summary>
		/// <param name="owner">
		/// Parent element which acts as an owner for the new element
		/// </param>
		public EndToEndProtectionISignalIPdu(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(owner)
		{
		}
		
		/// <summary>
		/// Override method to create a copy of this object instance.
		/// </summary>
		/// <param name="newOwner">
		/// New owner for the copied element
		/// </param>
		/// <param name="copyProtocol">
		/// Copy protocol which indicates how to handle document wide unique references of objects (see <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol" />)
		/// </param>
		/// <returns>
		/// A new element
		/// </returns>
		public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// The protected copy constructor only forwards source, new owner and copy protocol to
			// the ARObject base constructor, so any transfer of state into the copy happens there.
			// The result is typed as this class, so a copy keeps the derived type.
			global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu copy = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu(this, newOwner, copyProtocol);
			return copy;
		}
		
		/// <summary>
		/// Protected copy constructor to create a clone of this object instance.
		/// </summary>
		/// <param name="source">
		/// The source element to generate a copy of
		/// </param>
		/// <param name="newOwner">
		/// New owner for the new element (see <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement" />)
		/// </param>
		/// <param name="copyProtocol">
		/// Copy protocol which indicates how to handle document wide unique references of objects (see <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol" />)
		/// </param>
		protected EndToEndProtectionISignalIPdu(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base((global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Reads a model element from an XML document
		/// </summary>
		/// <param name="reader">
		/// Reader to get the content from
		/// </param>
		/// <param name="header">
		/// The identification header received by a previous element factory call (see <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Xml.IIdentifiableFactory" />)
		/// </param>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base class consumes its own child elements first. The children handled here must
			// then appear in the order shown, because each IsStartElement call only tests the
			// reader's current node. An element that comes out of order is not picked up by its
			// branch.
			base.ReadFromXml(reader, header);
			// Resetting before the conditional read means a missing DATA-OFFSET leaves null rather
			// than a value from an earlier read into the same instance.
			this.DataOffset.Set(null);
			// The expected namespace is taken from the current node, so children match in whatever
			// namespace the document itself uses.
			if (reader.IsStartElement("DATA-OFFSET", reader.NamespaceURI))
			{
				// An element like <DATA-OFFSET/> with no attributes carries no value. It is
				// skipped and DataOffset stays null. An element with content or with attributes is
				// parsed as an integer.
				if (((reader.IsEmptyElement == false) 
							|| reader.HasAttributes))
				{
					// ReadCustomInt parses the element content. The result is wrapped in a
					// Nullable so the descriptor holds either a number or null.
					this.DataOffset.Set(new global::System.Nullable<int>(global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomInt(reader)));
				}
				else
				{
					// The empty element still has to be stepped over so the reader stands on the
					// next sibling for the reference checks that follow.
					global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// The reference is cleared first for the same reason as DataOffset: if
			// I-SIGNAL-GROUP-REF is absent, no stale reference survives.
			this.ISignalGroupRef.Clear();
			if (reader.IsStartElement("I-SIGNAL-GROUP-REF", reader.NamespaceURI))
			{
				global::System.String groupRefText;
				global::System.String groupIdText;
				// ReadObjectReferenceContent returns the reference object and also hands back the
				// raw reference text and id text through out parameters. All three are stored
				// together in the descriptor.
				this.ISignalGroupRef.Set(global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out groupRefText, out groupIdText), groupRefText, groupIdText);
			}
			// Cleared before the conditional read so an absent I-SIGNAL-I-PDU-REF results in no
			// reference.
			this.ISignalIPduRef.Clear();
			if (reader.IsStartElement("I-SIGNAL-I-PDU-REF", reader.NamespaceURI))
			{
				global::System.String pduRefText;
				global::System.String pduIdText;
				// Same pattern as the group reference: the reference plus its raw text and id text
				// go into the descriptor in one Set call.
				this.ISignalIPduRef.Set(global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out pduRefText, out pduIdText), pduRefText, pduIdText);
			}
			// The variation point is an owned child object rather than a reference, so it is read
			// by delegating to the child's own ReadFromXml.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject variationPointElement;
				// An existing variation point is reused, so a second read into this instance
				// updates it in place instead of replacing it.
				variationPointElement = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Value));
				if ((variationPointElement == null))
				{
					// SetNew runs the factory delegate from the VariationPoint descriptor, which
					// builds a VariationPoint owned by this element and stores it.
					variationPointElement = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.VariationPoint.SetNew()));
				}
				// This overload takes no identification header. Afterward SkipOutToNext moves the
				// reader past the VARIATION-POINT element to the next sibling.
				variationPointElement.ReadFromXml(reader);
				global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// If the XML has no VARIATION-POINT, any variation point left from before is
				// removed, so the in-memory state matches the document.
				if ((((global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Value != null))
				{
					((global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Clear();
				}
			}
		}
		
		/// <summary>
		/// Writes this instance into an XML document
		/// </summary>
		/// <param name="writer">
		/// XmlWriter instance to write to
		/// </param>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			// Writing follows the same order the reader expects: base content first, then the four
			// children in sequence.
			base.WriteToXml(writer);
			// The value is read through the static helper rather than the field, so a value the
			// state manager has not loaded yet is still obtained through it.
			global::System.Nullable<int> dataOffsetValue = OpenAccessEnhancedGetdataOffset(this);
			// A null offset writes no element at all. Reading the result back leaves DataOffset
			// null.
			if (dataOffsetValue.HasValue)
			{
				// Invariant formatting makes the output independent of the current thread culture.
				// For example, -12 is written as "-12".
				writer.WriteElementString("DATA-OFFSET", dataOffsetValue.Value.ToString(((global::System.IFormatProvider)(global::System.Globalization.NumberFormatInfo.InvariantInfo))));
			}
			// A reference is written only when it exists and its export path is non-empty.
			// Otherwise the element is omitted, and a later read will leave the reference cleared.
			if ((OpenAccessEnhancedGetiSignalGroupRef(this) != null))
			{
				// Each call to the getter goes through the state manager check again, so the same
				// reference is fetched up to three times here.
				if ((string.IsNullOrEmpty(OpenAccessEnhancedGetiSignalGroupRef(this).ReferenceState.ExportInformation.Path) == false))
				{
					global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetiSignalGroupRef(this), "I-SIGNAL-GROUP-REF");
				}
			}
			// Same rule as the group reference: a null reference or an empty export path means no
			// I-SIGNAL-I-PDU-REF element.
			if ((OpenAccessEnhancedGetiSignalIPduRef(this) != null))
			{
				if ((string.IsNullOrEmpty(OpenAccessEnhancedGetiSignalIPduRef(this).ReferenceState.ExportInformation.Path) == false))
				{
					global::torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetiSignalIPduRef(this), "I-SIGNAL-I-PDU-REF");
				}
			}
			// The writer opens and closes VARIATION-POINT here while the child writes only its
			// inner content. This matches the reader, which handles the wrapper itself and lets
			// the child read inside it.
			if ((OpenAccessEnhancedGetvariationPoint(this) != null))
			{
				writer.WriteStartElement("VARIATION-POINT");
				((global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Descriptor for the data offset
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::System.Nullable<int>> DataOffset
		{
			// The descriptor is created on first access and cached in dataOffsetDescriptor, so
			// every later access returns the same object bound to this instance.
			get
			{
				if ((this.dataOffsetDescriptor == null))
				{
					// A fresh, default Checks object is passed to the descriptor. No extra
					// validation rules are configured here.
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<int>>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<int>>.Checks();
					// The getter and setter delegates are built around the static helpers, so
					// values read or written through the descriptor follow the same state-manager
					// path as XML reading and writing.
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<int>> descriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<int>>("DataOffset", this, new global::System.Func<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<int>>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
							{
								// The descriptor is constructed with this instance as owner, so
								// the delegate casts the owner it receives back to this class
								// before calling the helper.
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								return OpenAccessEnhancedGetdataOffset(element);
							}), new global::System.Action<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::System.Nullable<int>>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::System.Nullable<int> value)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								// Setting through the descriptor ends in
								// OpenAccessEnhancedSetdataOffset. That helper hands the change to
								// the state manager when one is attached.
								OpenAccessEnhancedSetdataOffset(element, value);
							}), checks, true, true);
					this.dataOffsetDescriptor = descriptor;
				}
				return this.dataOffsetDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for the I-Signal group
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup> ISignalGroupRef
		{
			// Built once and cached in iSignalGroupRefDescriptor. Its delegates get and set the
			// ObjectReference stored for the I-Signal group.
			get
			{
				if ((this.iSignalGroupRefDescriptor == null))
				{
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup>.Checks();
					// The descriptor is typed to IISignalGroup, but its delegates store and return
					// an ObjectReference, the same type the static helpers use.
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup> descriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup>("ISignalGroupRef", this, new global::System.Func<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								return OpenAccessEnhancedGetiSignalGroupRef(element);
							}), new global::System.Action<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								// Writes go through OpenAccessEnhancedSetiSignalGroupRef, so an
								// attached state manager sees the old and new reference.
								OpenAccessEnhancedSetiSignalGroupRef(element, value);
							}), checks, true, true);
					this.iSignalGroupRefDescriptor = descriptor;
				}
				return this.iSignalGroupRefDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for the I-Signal I-PDU
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu> ISignalIPduRef
		{
			// Same lazy pattern as ISignalGroupRef, cached in iSignalIPduRefDescriptor and typed
			// to IISignalIPdu.
			get
			{
				if ((this.iSignalIPduRefDescriptor == null))
				{
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu>.Checks();
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu> descriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu>("ISignalIPduRef", this, new global::System.Func<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								return OpenAccessEnhancedGetiSignalIPduRef(element);
							}), new global::System.Action<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								// Writes go through OpenAccessEnhancedSetiSignalIPduRef and follow
								// its state-manager branch.
								OpenAccessEnhancedSetiSignalIPduRef(element, value);
							}), checks, true, true);
					this.iSignalIPduRefDescriptor = descriptor;
				}
				return this.iSignalIPduRefDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for the variation point
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			// Lazily created and cached in variationPointDescriptor. Unlike the other descriptors,
			// it also receives a factory delegate so callers can create the child on demand.
			get
			{
				if ((this.variationPointDescriptor == null))
				{
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					// The descriptor is parameterised with both the interface IVariationPoint and
					// the concrete VariationPoint, so its getter, setter and factory all work with
					// the concrete type.
					global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> descriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, new global::System.Func<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								// Returns the concrete VariationPoint through the static helper,
								// or null when none is set.
								return OpenAccessEnhancedGetvariationPoint(element);
							}), new global::System.Action<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
							{
								global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu element = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner));
								OpenAccessEnhancedSetvariationPoint(element, value);
							}), new global::System.Func<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(delegate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
							{
								// The factory is the delegate SetNew relies on while reading XML.
								// It always builds a new VariationPoint owned by this element.
								global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint newVariationPoint = new global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(owner)));
								return newVariationPoint;
							}), checks, true, false);
					this.variationPointDescriptor = descriptor;
				}
				return this.variationPointDescriptor;
			}
		}
		
		/// <summary>
		/// Reads dataOffset. The state manager is consulted only when the flags are positive and a
		/// manager is attached. Unlike the reference getters, this one checks the flags first.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGetdataOffset(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner)
		{
			unchecked
			{
				if ((owner.OpenAccessEnhancedFlags > 0))
				{
					global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
					if ((stateManager != null))
					{
						// The absolute field index is the local slot plus the inherited count. For
						// example, if ARObject managed 5 fields, dataOffset would be index 5.
						int fieldIndex = (0 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
						if ((stateManager.IsLoaded(owner, fieldIndex) == false))
						{
							// When the field is not yet loaded, the state manager is asked for the
							// value, and the current field value is passed along with the request.
							return stateManager.GetNullableField(owner, fieldIndex, owner.dataOffset);
						}
					}
				}
				// Reached when there is no manager, the flags are not positive, or the field is
				// already loaded. The plain field is then current.
				return owner.dataOffset;
			}
		}
		
		/// <summary>
		/// Writes dataOffset. When the flags are non-zero and a manager exists, the old and new
		/// values go to the manager and the method returns without touching the field. In every
		/// other case the field is assigned directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataOffset(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner, global::System.Nullable<int> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Slot 0 plus the inherited count matches the index used by the getter and the
					// registry entry at fields[0].
					stateManager.SetNullableField(owner, (0 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount), owner.dataOffset, value);
					return;
				}
			}
			owner.dataOffset = value;
		}
		
		/// <summary>
		/// Reads the group reference. There is no flag check, only whether a manager is attached
		/// and whether slot 1 is already loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetiSignalGroupRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner)
		{
			unchecked
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int fieldIndex = (1 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, fieldIndex) == false))
					{
						// The manager's result is an object and is cast back to ObjectReference. A
						// value of another type would fail this cast.
						return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldIndex, owner.iSignalGroupRef)));
					}
				}
				return owner.iSignalGroupRef;
			}
		}
		
		/// <summary>
		/// Writes the group reference. With a manager attached, the change goes through
		/// SetObjectField at slot 1. Without one, the field is assigned directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiSignalGroupRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (1 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount), owner.iSignalGroupRef, value);
				return;
			}
			owner.iSignalGroupRef = value;
		}
		
		/// <summary>
		/// Reads the I-PDU reference in the same way as the group reference, at slot 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetiSignalIPduRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner)
		{
			unchecked
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int fieldIndex = (2 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, fieldIndex) == false))
					{
						return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldIndex, owner.iSignalIPduRef)));
					}
				}
				return owner.iSignalIPduRef;
			}
		}
		
		/// <summary>
		/// Writes the I-PDU reference at slot 2, through the manager if attached, otherwise
		/// straight to the field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiSignalIPduRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (2 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount), owner.iSignalIPduRef, value);
				return;
			}
			owner.iSignalIPduRef = value;
		}
		
		/// <summary>
		/// Reads the owned variation point at slot 3, asking the manager only when the slot is not
		/// yet loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner)
		{
			unchecked
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int fieldIndex = (3 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, fieldIndex) == false))
					{
						return ((global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(owner, fieldIndex, owner.variationPoint)));
					}
				}
				return owner.variationPoint;
			}
		}
		
		/// <summary>
		/// Writes the variation point at slot 3. The descriptor's setter and SetNew both end up
		/// here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (3 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
				return;
			}
			owner.variationPoint = value;
		}
		
		/// <summary>
		/// Called by the state manager to push a value into one field. The absolute field number is
		/// converted to a local slot, so the slot order 0 to 3 must stay identical to the getters,
		/// setters and registry entries.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Example: with 5 inherited fields, field number 7 gives local slot 2 and replaces
			// iSignalIPduRef. Numbers below the inherited count give negative slots and reach the
			// default branch.
			int localFieldNumber = (fieldNumber - torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
			switch (localFieldNumber)
			{
				case 0:
				{
					this.dataOffset = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					return;
				}

				case 1:
				{
					this.iSignalGroupRef = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				}

				case 2:
				{
					this.iSignalIPduRef = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				}

				case 3:
				{
					this.variationPoint = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
				}

				default:
				{
					// Any field number that is not one of this class's four slots belongs to
					// ARObject and is passed to the base implementation.
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
				}
			}
		}
		
		/// <summary>
		/// The counterpart of OpenAccessEnhancedReplaceField. It hands the current value of the
		/// requested field to the state manager, using the same slot mapping and passing any other
		/// field number to the base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			int localFieldNumber = (fieldNumber - torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
			switch (localFieldNumber)
			{
				case 0:
				{
					// Nullable values use ProvidedNullableField. The three object-valued slots use
					// ProvidedObjectField.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.dataOffset);
					return;
				}

				case 1:
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.iSignalGroupRef);
					return;
				}

				case 2:
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.iSignalIPduRef);
					return;
				}

				case 3:
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					return;
				}

				default:
				{
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
				}
			}
		}
		
		/// <summary>
		/// The registry is given this creation callback, which uses the protected parameterless
		/// constructor reserved for ORM use.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu();
		}
		
		/// <summary>
		/// Runs once per type. The inherited count must be taken from ARObject before any slot
		/// index is computed, because every accessor adds it to its local slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static EndToEndProtectionISignalIPdu()
		{
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// The array length of 4 and the order of entries define slots 0 to 3. They must agree
			// with the switch cases and the constant offsets in the accessors.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
			// Fields are looked up by private name through reflection. Renaming a field without
			// changing its string here would make GetField return null for that entry.
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu).GetField("dataOffset", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, true, false, "DataOffset");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu).GetField("iSignalGroupRef", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "ISignalGroupRef");
			fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu).GetField("iSignalIPduRef", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "ISignalIPduRef");
			fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu).GetField("variationPoint", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "VariationPoint");
			global::System.Type baseType = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			// A null identity type is passed to RegisterType together with ARObject as the base
			// type and the creation callback.
			global::System.Type identityType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu), identityType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Reports this class's four fields plus everything inherited. A derived class can use it
		/// as its inherited count, the way this class's static constructor uses ARObject's value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (4 + torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu.OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Builds an empty instance for the state manager. The manager is attached before the flags
		/// are refreshed, so the flags are set up with the manager already in place.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu instance = new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// Same construction as the overload that takes an object id: new instance, manager
		/// attached, then flags refreshed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu instance = new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// Cloning is left entirely to the base implementation. The result is only cast to this
		/// class before it is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu clone = ((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
		
		/// <summary>
		/// Set once in the static constructor from ARObject's managed field count. It is added to
		/// every local slot number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Matches the four own fields registered in the static constructor and counted in
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 4;
		
		/// <summary>
		/// Slot 0. Null means the offset is absent: WriteToXml then emits no DATA-OFFSET, and
		/// ReadFromXml sets null when the element is missing or empty.
		/// </summary>
		private global::System.Nullable<int> dataOffset;
		
		/// <summary>
		/// Cache for the DataOffset descriptor. It stays null until the property is first read.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::System.Nullable<int>> dataOffsetDescriptor;
		
		/// <summary>
		/// Slot 1. This is the stored group reference, read and written only through the static
		/// helpers.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference iSignalGroupRef;
		
		/// <summary>
		/// Cache for the ISignalGroupRef descriptor, created on first access.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup> iSignalGroupRefDescriptor;
		
		/// <summary>
		/// Slot 2. This is the stored I-PDU reference, written to XML only when its export path is
		/// non-empty.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference iSignalIPduRef;
		
		/// <summary>
		/// Cache for the ISignalIPduRef descriptor, created on first access.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu> iSignalIPduRefDescriptor;
		
		/// <summary>
		/// Slot 3. This is the owned variation point, created on demand by the descriptor factory
		/// while reading XML.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
		
		/// <summary>
		/// Cache for the VariationPoint descriptor, which also carries the factory used by SetNew.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
	}
}
