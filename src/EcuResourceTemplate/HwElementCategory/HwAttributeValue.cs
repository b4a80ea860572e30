/*
 * Stores an AUTOSAR element with five persisted members: an optional Annotation, a reference to an
 * IHwAttributeDef, a NumericalValueVariationPoint V, a string Vt and an optional VariationPoint.
 * Callers reach each member through a property descriptor that is built lazily and cached. The
 * descriptor's getter and setter lambdas call the static OpenAccessEnhanced accessors, so reads
 * and writes go through the OpenAccess state manager when one is attached and use the plain field
 * otherwise. ReadFromXml and WriteToXml handle the inherited ARObject content first and then the
 * five members in one fixed element order. The static constructor registers the five private
 * fields with the persistence runtime and numbers them after the fields inherited from ARObject.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation;
using dSPABase=torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using System.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
/// <summary>
/// Marked persistent so the ORM stores instances. The static constructor further down completes the
/// registration with the field table and the instance factory.
/// </summary>
[ContextIDAttribute(101,500,107)] 
[Telerik.OpenAccess.PersistentAttribute()]
    public class HwAttributeValue : dSPABase::ARObject, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue
	{
		/// <summary>
		/// Parameterless constructor called by OpenAccessEnhancedCreateInstance and both
		/// OpenAccessEnhancedNewInstance overloads. It sets no owner, so code that builds elements
		/// in a model uses the owner constructor instead.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected HwAttributeValue() {}

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="owner">AUTOSAR element where the element shall belong to</param>
		public HwAttributeValue(BaseElement owner) : base(owner) { }
	
		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="source">The source object for the copy operation. Default property values are assigned from this object.</param>
		/// <param name="newOwner">New owner of the copied AUTOSAR element</param>
		/// <param name="copyProtocol">Current Copy Protocol</param>
		protected HwAttributeValue(HwAttributeValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
		#region Properties

		/// <summary>
		/// Backing field for Annotation, persistent slot 0 relative to the inherited field count.
		/// On a managed object this field may not be loaded yet, so read and write it through
		/// OpenAccessEnhancedGetannotation and OpenAccessEnhancedSetannotation.
		/// </summary>
		private torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation annotation;
		/// <summary>
		/// Cached descriptor that stays null until Annotation is first read. After that, every
		/// access returns the same instance.
		/// </summary>
		private ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation> annotationDescriptor;

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation> Annotation
		{
			// Built once on first access and then reused. The getter and setter lambdas cast the
			// owner back to HwAttributeValue and call the persistence-aware accessors. The third
			// lambda creates a fresh Annotation owned by this element, which gives the descriptor
			// a way to create the child on demand.
			get{ if (annotationDescriptor==null) {CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation,torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation>.Checks checkOptions = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation,torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation>.Checks();CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation,torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation> newPropertyDescriptor = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation,torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation>("Annotation", this, _owner => OpenAccessEnhancedGetannotation((HwAttributeValue)_owner), (_owner, _value) => OpenAccessEnhancedSetannotation((HwAttributeValue)_owner, _value), _owner => new torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation((HwAttributeValue)_owner), checkOptions, true, false); annotationDescriptor = newPropertyDescriptor;} return annotationDescriptor; }		}

		/// <summary>
		/// Stores the link to the attribute definition as an ObjectReference, not as the target
		/// object. This is persistent slot 1.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference hwAttributeDefRef;
		private IORPropertyDescriptor<IHwAttributeDef> hwAttributeDefRefDescriptor;
		/// <summary>
		/// Reference to HW-ATTRIBUTE-DEF.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IHwAttributeDef> HwAttributeDefRef
			{
			// Follows the same lazy pattern as Annotation, but the ORPropertyDescriptor gets no
			// factory lambda. The reference is set from reference content plus a path and short
			// name, as ReadFromXml shows, not created as a child.
			get { if (hwAttributeDefRefDescriptor==null) {torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IHwAttributeDef>.Checks checkOptions = new ORPropertyDescriptor<IHwAttributeDef>.Checks();IORPropertyDescriptor<IHwAttributeDef> newPropertyDescriptor = new ORPropertyDescriptor<IHwAttributeDef>("HwAttributeDefRef", this, _owner => OpenAccessEnhancedGethwAttributeDefRef((HwAttributeValue)_owner), (_owner, _value) => OpenAccessEnhancedSethwAttributeDefRef((HwAttributeValue)_owner, _value), checkOptions, true, true); hwAttributeDefRefDescriptor = newPropertyDescriptor;} return hwAttributeDefRefDescriptor;
			}
		}

		/// <summary>
		/// Backing field for V, persistent slot 2.
		/// </summary>
		private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint v;
		private ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> vDescriptor;

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> V
		{
			// Follows the same lazy pattern, with a factory lambda that creates a
			// NumericalValueVariationPoint owned by this element.
			get{ if (vDescriptor==null) {CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks checkOptions = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks();CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint> newPropertyDescriptor = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>("V", this, _owner => OpenAccessEnhancedGetv((HwAttributeValue)_owner), (_owner, _value) => OpenAccessEnhancedSetv((HwAttributeValue)_owner, _value), _owner => new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint((HwAttributeValue)_owner), checkOptions, true, false); vDescriptor = newPropertyDescriptor;} return vDescriptor; }		}

		/// <summary>
		/// Declared before variationPoint but registered as persistent slot 4, after variationPoint
		/// in slot 3. The slot numbers in the registry table, OpenAccessEnhancedReplaceField,
		/// OpenAccessEnhancedProvideField and the accessors must stay in step with each other; the
		/// declaration order does not matter.
		/// </summary>
		private string vt;
		private IPrimitiveDescriptor<string> vtDescriptor;

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Vt
		{
			get
			{if (vtDescriptor==null) 
			{
				// Vt is the only member here that gets a check set. The check passes each value,
				// together with the limit 256, to
				// ElementCheckResultHelper.IsStringShorterThanSpecificLimit.
				torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checkOptions = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks(); 				checkOptions.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
				// This descriptor has no factory lambda, because a string value is set directly
				// rather than created as an owned child.
				PrimitiveDescriptor<string> newPropertyDescriptor = new PrimitiveDescriptor<string>("Vt", this, _owner => OpenAccessEnhancedGetvt((HwAttributeValue)_owner), (_owner, _value) => OpenAccessEnhancedSetvt((HwAttributeValue)_owner, _value), checkOptions, true, false); vtDescriptor = newPropertyDescriptor;} return vtDescriptor;
			}
		}

		/// <summary>
		/// Backing field for VariationPoint, persistent slot 3.
		/// </summary>
		private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			// Follows the same lazy pattern, with a factory lambda that creates a VariationPoint
			// owned by this element.
			get{ if (variationPointDescriptor==null) {CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checkOptions = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> newPropertyDescriptor = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint,torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, _owner => OpenAccessEnhancedGetvariationPoint((HwAttributeValue)_owner), (_owner, _value) => OpenAccessEnhancedSetvariationPoint((HwAttributeValue)_owner, _value), _owner => new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((HwAttributeValue)_owner), checkOptions, true, false); variationPointDescriptor = newPropertyDescriptor;} return variationPointDescriptor; }		}


		#endregion // Properties

		#region BaseElement Members

		#region BaseElement overridden methods
		
		/// <summary>Creates a instance of <code>HwAttributeValue</code> for the copy.</summary>
		/// <param name="newOwner">Owner of the copied AUTOSAR element.</param>
		/// <param name="copyProtocol">Current Copy Protocol</param>
		///<returns> BaseElement</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{return new HwAttributeValue(this, newOwner, copyProtocol);}

		#region Reading Visitor Support
		///<summary>
		///Reads the current AUTOSAR element from an xml file via an <code>XmlReader</code>.
		///</summary>
		///<param name="reader"><code>XmlReader</code> to read the element's content from.
		///</param>
		///<param name="header">Header passed on to the base implementation.</param>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The inherited content is read first. Each check below looks only at the element the
			// reader currently sits on, so the children must arrive in the order ANNOTATION,
			// HW-ATTRIBUTE-DEF-REF, V, VT, VARIATION-POINT. If a child arrives ahead of an earlier
			// one, the earlier one's check has already passed and this method never reads it.
			base.ReadFromXml(reader, header);

			// When ANNOTATION is present, an existing child is reused and otherwise a new one is
			// created, so reading into an element that already has data updates it in place.
			if(reader.IsStartElement("ANNOTATION", reader.NamespaceURI)) 
			{
				dSPABase::ARObject subElement = (dSPABase::ARObject) Annotation.Value;
				if(subElement == null)		
				{
					subElement = (dSPABase::ARObject) Annotation.SetNew();
				}
				// The child parses its own content. SkipOutToNext then positions the reader for
				// the next member check.
				subElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);			
			}
			else if(Annotation.Value != null)
			{
				// When the element is absent, any value left from earlier is dropped, so after
				// reading the object mirrors the XML rather than merging into it.
				Annotation.Clear();
			}
			// The reference is cleared before the check, whether or not the element follows. This
			// gives the same rule as the other members: absent in the XML means empty on the
			// object.
			HwAttributeDefRef.Clear();
			if(reader.IsStartElement("HW-ATTRIBUTE-DEF-REF", reader.NamespaceURI)) {
			string xmlpath,shortname;
						// ReadObjectReferenceContent returns the reference content and yields the
						// path and short name through out parameters, and all three go to Set
						// together.
						HwAttributeDefRef.Set(Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out xmlpath, out shortname), xmlpath , shortname);
			}
			// V uses the same reuse-or-create step when present and the same clear step when
			// absent.
			if(reader.IsStartElement("V", reader.NamespaceURI)) 
			{
				dSPABase::ARObject subElement = (dSPABase::ARObject) V.Value;
				if(subElement == null)		
				{
					subElement = (dSPABase::ARObject) V.SetNew();
				}
				subElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);			
			}
			else if(V.Value != null)
			{
				V.Clear();
			}
			// Vt is reset to null first, so a document without VT leaves no earlier text behind.
			Vt.Set(null);
			if(reader.IsStartElement("VT", reader.NamespaceURI)) 
			{
				// A self-closing VT without attributes is skipped, and Vt stays null. Otherwise
				// the content, which can be an empty string, is read, and
				// ReadElementContentAsString also moves the reader past the end of the element.
				if(!reader.IsEmptyElement || reader.HasAttributes) Vt.Set(reader.ReadElementContentAsString()); else XmlReaderHelper.SkipOutToNext(reader);
			}
			// VARIATION-POINT is the last member read and uses the same reuse-or-create and clear
			// pattern.
			if(reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) 
			{
				dSPABase::ARObject subElement = (dSPABase::ARObject) VariationPoint.Value;
				if(subElement == null)		
				{
					subElement = (dSPABase::ARObject) VariationPoint.SetNew();
				}
				subElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);			
			}
			else if(VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}

		}
		#endregion	// Reading Visitor Support

		///<summary>
		///Writes the current AUTOSAR element to an xml file via an <code>XmlWriter</code>.
		///</summary>
		///<param name="writer"><code>XmlWriter</code> to write the element's content to.
		///</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			// Base content is written first, and the children follow in the same sequence that
			// ReadFromXml expects, so this output can be fed back into ReadFromXml.
			base.WriteToXml(writer);
			// Members are fetched through the persistence-aware getters rather than the fields, so
			// values that are not loaded yet are obtained before writing. A null member produces
			// no element at all.
			if (OpenAccessEnhancedGetannotation(this) != null)
			{
				writer.WriteStartElement("ANNOTATION");
				OpenAccessEnhancedGetannotation(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGethwAttributeDefRef(this) != null)
			{
				// A reference is written only when its export path is non-empty. A reference
				// object whose path is null or empty produces no HW-ATTRIBUTE-DEF-REF element.
				if (!String.IsNullOrEmpty(OpenAccessEnhancedGethwAttributeDefRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwAttributeDefRef(this), "HW-ATTRIBUTE-DEF-REF");
				}
			}
			if (OpenAccessEnhancedGetv(this) != null)
			{
				writer.WriteStartElement("V");
				OpenAccessEnhancedGetv(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// Both a null Vt and an empty Vt are omitted. So an empty string read from a VT
			// element that carries attributes is not written back as a VT element.
			if (!String.IsNullOrEmpty(OpenAccessEnhancedGetvt(this)))
			{
				writer.WriteElementString("VT", OpenAccessEnhancedGetvt(this));
			}
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}

		}
	
		#endregion  // BaseElement overridden methods

		#endregion // BaseElement Members


/// <summary>
/// Reads Vt through the persistence-aware getter for a BaseElement owner. The cast throws
/// InvalidCastException if the owner is a different, non-null element type.
/// </summary>
private static string GetVtValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) {
return OpenAccessEnhancedGetvt((HwAttributeValue)owner);}

/// <summary>
/// Writes Vt through the persistence-aware setter, with the same cast rule as GetVtValue.
/// </summary>
private static void SetVtValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, string value) {
OpenAccessEnhancedSetvt((HwAttributeValue)owner, value);}

#region PersistenceCapable implementation
/// <summary>
/// Number of persistent fields owned by ARObject and its bases. It is added to every local slot
/// number, so the local slots 0 to 4 follow the inherited fields. It is set once, in the static
/// constructor.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;
/// <summary>
/// Number of slots this class adds, set to 5 in the static constructor.
/// </summary>
private static readonly int OpenAccessEnhancedSlotCount;
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation OpenAccessEnhancedGetannotation(HwAttributeValue owner) {
// For a managed object whose field is not loaded yet, the value comes from GetObjectField, which
// is also passed the current field value. In every other case, including an object with no state
// manager, the plain field is returned.
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
// Worked example: if ARObject reported 7 managed fields, annotation would be absolute field 7,
// hwAttributeDefRef 8, v 9, variationPoint 10 and vt 11.
int index = 0 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, index)) {
	return (torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation)stateManager.GetObjectField(owner, index, owner.annotation);
}
}
return owner.annotation;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetannotation(HwAttributeValue owner, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
	// A managed object passes the old and the new value to SetObjectField instead of assigning the
	// field itself. Only an object without a state manager gets a direct assignment.
	stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.annotation, value);
} else {
	owner.annotation = value;
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGethwAttributeDefRef(HwAttributeValue owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
// Same load-on-demand rule as the annotation getter, applied to slot 1.
int index = 1 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, index)) {
	return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.hwAttributeDefRef);
}
}
return owner.hwAttributeDefRef;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSethwAttributeDefRef(HwAttributeValue owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
	stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.hwAttributeDefRef, value);
} else {
	owner.hwAttributeDefRef = value;
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint OpenAccessEnhancedGetv(HwAttributeValue owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
// Same rule again, for slot 2.
int index = 2 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, index)) {
	return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)stateManager.GetObjectField(owner, index, owner.v);
}
}
return owner.v;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetv(HwAttributeValue owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
	stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.v, value);
} else {
	owner.v = value;
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(HwAttributeValue owner) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
// Same rule again, for slot 3.
int index = 3 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, index)) {
	return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, index, owner.variationPoint);
}
}
return owner.variationPoint;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetvariationPoint(HwAttributeValue owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
	stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
} else {
	owner.variationPoint = value;
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetvt(HwAttributeValue owner) {
// Unlike the object-field getters, the string getter consults the state manager only when
// OpenAccessEnhancedFlags is positive. When the flags are zero or negative, it returns the field
// directly.
if (owner.OpenAccessEnhancedFlags > 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
int index = 4 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, index)) {
	return stateManager.GetStringField(owner, index, owner.vt);
}
}
}
return owner.vt;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetvt(HwAttributeValue owner, string value) {
// The string setter goes through the state manager whenever the flags are non-zero and a manager
// exists. The return skips the direct assignment below, which runs in every other case.
if (owner.OpenAccessEnhancedFlags != 0) {
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if (stateManager != null) {
	stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.vt, value);
	return;
}
}
owner.vt = value;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
// The state manager calls this to load a value into this object. The absolute field number minus
// the inherited count selects the local slot; for example, with 7 inherited fields, number 11
// gives case 4 and sets vt. Any other result, including every inherited field, goes to the base
// class.
switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
case 0:
this.annotation = (torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.Annotation)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 1:
this.hwAttributeDefRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 2:
this.v = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 3:
this.variationPoint = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 4:
this.vt = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
break;
default:
base.OpenAccessEnhancedReplaceField(fieldNumber);
break;
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber) {
// Works in the opposite direction to OpenAccessEnhancedReplaceField: it hands the current value of
// the selected slot to the state manager. It uses the same slot numbering and the same fallback to
// the base class.
switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
case 0:
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotation);
break;
case 1:
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwAttributeDefRef);
break;
case 2:
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.v);
break;
case 3:
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
break;
case 4:
OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.vt);
break;
default:
base.OpenAccessEnhancedProvideField(fieldNumber);
break;
}
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
    // Factory registered in the static constructor. It uses the ORM-only constructor, so the
    // instance it returns has no owner.
    return new HwAttributeValue();
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
static HwAttributeValue() {
// Runs once, before the type is first used. It stores the inherited count taken from ARObject,
// which every accessor and switch needs before it can compute an absolute field number.
OpenAccessEnhancedSlotCount = 5;
    OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
// Field table in slot order 0 to 4. Each entry finds its private field by name through reflection,
// so renaming a backing field also requires changing the string here; otherwise GetField returns
// null for that entry.
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeValue).GetField("annotation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Annotation");
fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeValue).GetField("hwAttributeDefRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwAttributeDefRef");
fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeValue).GetField("v", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "V");
fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeValue).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwAttributeValue).GetField("vt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Vt");
// ARObject is registered as the persistent base class, and no non-persistent base is given.
System.Type persistentBaseClass = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
    System.Type notPersistentBaseClass = null;

    // Registers the type, the field table, the base classes and the factory delegate with the
    // persistence runtime in a single call.
    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwAttributeValue), notPersistentBaseClass, fieldInfos, persistentBaseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
}


[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount() {
    // Total number of persistent fields up to and including this class: 5 plus the inherited
    // count, so 12 when ARObject reports 7. A subclass would start its own numbering from this
    // value, just as this class starts from the ARObject count.
    return 5 + OpenAccessEnhancedInheritedFieldCount;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
// Both overloads build the instance with the ORM-only constructor, attach the supplied state
// manager and only then replace the flags.
HwAttributeValue newInstance = new HwAttributeValue();
newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
newInstance.OpenAccessEnhancedReplaceFlags();
        return newInstance;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
HwAttributeValue newInstance = new HwAttributeValue();
newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
newInstance.OpenAccessEnhancedReplaceFlags();
        return newInstance;
}
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone() {
// Adds nothing to the base clone except the cast. No field of this class is reset or copied
// separately here.
HwAttributeValue clone = (HwAttributeValue) base.OpenAccessEnhancedMemberwiseClone();
        return clone;
}
#endregion
	}
}
