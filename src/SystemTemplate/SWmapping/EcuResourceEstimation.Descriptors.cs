/*
 * Gives each of the six persistent members of EcuResourceEstimation a descriptor object that is
 * built on first property access and then cached in a field of the instance. Each descriptor is
 * handed the property name, this instance as owner, and lambdas that cast the owner back to
 * EcuResourceEstimation and call the static OpenAccessEnhancedGet/Set accessors. Those accessors
 * ask the attached state manager for the field when it is not loaded, or use the plain field when
 * no state manager exists. ReadFromXml and other callers work on values only through these
 * descriptors (Value, SetNew, Clear, Set, Add).
 */
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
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
	/// <!-- #Regions --><!-- #Reference(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation) -->
	/// <!-- #Reference(TemplateContext= EcuResourceEstimation, Sealed = True) -->
	public partial class EcuResourceEstimation
	{
		/// <summary>
		///  An SystemDesk-known Introduction member
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation,Notes=False, IsSealed=False) -->
		[UncheckedGetter()]
		#pragma warning disable 108 // disable redundancy warning
		public new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.IDocumentationBlock> Introduction
		{
			// Returns the same descriptor on every read after the first, so a sequence such as
			// Value, then SetNew, then ReadFromXml on the result all act on one descriptor.
			get
			{
				// The null test makes construction happen at most once per instance; every later
				// read skips straight to the return.
				if (this.introductionDescriptor == null)
				{
					// Reads go through OpenAccessEnhancedGetintroduction, which uses slot 2 past
					// the inherited field count. The third lambda is the factory that SetNew
					// relies on: when ReadFromXml meets INTRODUCTION and Value is null, it builds
					// a DocumentationBlock owned by this instance.
					this.introductionDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.IDocumentationBlock, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock>("Introduction", this, owner => EcuResourceEstimation.OpenAccessEnhancedGetintroduction((EcuResourceEstimation)owner), (owner, value) => EcuResourceEstimation.OpenAccessEnhancedSetintroduction((EcuResourceEstimation)owner, value), owner => new torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock((EcuResourceEstimation)owner), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.IDocumentationBlock, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock>.Checks(), true, false);
				}
				// The cached descriptor is returned even when the wrapped introduction itself is
				// null; callers test Value rather than the descriptor.
				return this.introductionDescriptor;
			}
		}
		#pragma warning restore 108 // enable redundancy warning
		/// <!-- #EndRegion -->

		/// <summary>
		///  A SystemDesk-known BswResourceEstimation member
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation,Notes=False, IsSealed=False) -->
		[UncheckedGetter()]
		#pragma warning disable 108 // disable redundancy warning
		public new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption> BswResourceEstimation
		{
			// Same lazy pattern as Introduction, here wrapping the ResourceConsumption stored in
			// slot 0 past the inherited count.
			get
			{
				// Built once; later reads reuse the cached descriptor.
				if (this.bswResourceEstimationDescriptor == null)
				{
					// The factory creates a ResourceConsumption owned by this instance.
					// ReadFromXml reuses an existing value if present and calls SetNew only when
					// Value is null, then reads BSW-RESOURCE-ESTIMATION into it.
					this.bswResourceEstimationDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption>("BswResourceEstimation", this, owner => EcuResourceEstimation.OpenAccessEnhancedGetbswResourceEstimation((EcuResourceEstimation)owner), (owner, value) => EcuResourceEstimation.OpenAccessEnhancedSetbswResourceEstimation((EcuResourceEstimation)owner, value), owner => new torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption((EcuResourceEstimation)owner), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption>.Checks(), true, false);
				}
				// Returns the cached descriptor for BswResourceEstimation.
				return this.bswResourceEstimationDescriptor;
			}
		}
		#pragma warning restore 108 // enable redundancy warning
		/// <!-- #EndRegion -->

		/// <summary>
		///  A SystemDesk-known EcuInstanceRef member
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation,Notes=False, IsSealed=False) -->
		[UncheckedGetter()]
		#pragma warning disable 108 // disable redundancy warning
		public new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance> EcuInstanceRef
		{
			// Wraps a reference to an ECU instance rather than an owned child, so the descriptor
			// type differs from the creatable ones.
			get
			{
				// Created on first access only.
				if (this.ecuInstanceRefDescriptor == null)
				{
					// No factory lambda is passed, since the stored value is an ObjectReference in
					// slot 1, not a new element. ReadFromXml always calls Clear first and then Set
					// with the reference, path and id, so a file without ECU-INSTANCE-REF leaves
					// it empty.
					this.ecuInstanceRefDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance>("EcuInstanceRef", this, owner => EcuResourceEstimation.OpenAccessEnhancedGetecuInstanceRef((EcuResourceEstimation)owner), (owner, value) => EcuResourceEstimation.OpenAccessEnhancedSetecuInstanceRef((EcuResourceEstimation)owner, value), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance>.Checks(), true, true);
				}
				// Returns the cached reference descriptor.
				return this.ecuInstanceRefDescriptor;
			}
		}
		#pragma warning restore 108 // enable redundancy warning
		/// <!-- #EndRegion -->

		/// <summary>
		///  A SystemDesk-known RteResourceEstimation member
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation,Notes=False, IsSealed=False) -->
		[UncheckedGetter()]
		#pragma warning disable 108 // disable redundancy warning
		public new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption> RteResourceEstimation
		{
			// Lazily built descriptor for the RTE resource consumption, mirroring
			// BswResourceEstimation but stored in slot 3.
			get
			{
				// Null only before the first read.
				if (this.rteResourceEstimationDescriptor == null)
				{
					// Like the BSW descriptor, it creates a ResourceConsumption owned by this
					// instance on SetNew. If ReadFromXml finds no RTE-RESOURCE-ESTIMATION element,
					// it clears an existing value instead.
					this.rteResourceEstimationDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption>("RteResourceEstimation", this, owner => EcuResourceEstimation.OpenAccessEnhancedGetrteResourceEstimation((EcuResourceEstimation)owner), (owner, value) => EcuResourceEstimation.OpenAccessEnhancedSetrteResourceEstimation((EcuResourceEstimation)owner, value), owner => new torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption((EcuResourceEstimation)owner), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumption>.Checks(), true, false);
				}
				// Returns the cached descriptor for RteResourceEstimation.
				return this.rteResourceEstimationDescriptor;
			}
		}
		#pragma warning restore 108 // enable redundancy warning
		/// <!-- #EndRegion -->

		/// <summary>
		///  A SystemDesk-known SwCompToEcuMappingRefs member
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation,Notes=False, IsSealed=False) -->
		[UncheckedGetter()]
		#pragma warning disable 108 // disable redundancy warning
		public new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.ISwcToEcuMapping> SwCompToEcuMappingRefs
		{
			// Exposes the list of mapping references, stored as IList of ObjectReference in slot
			// 4, through a list descriptor; the cache field is named
			// swCompToEcuMappingRefsDesriptor.
			get
			{
				// Builds the list descriptor on first access only.
				if (this.swCompToEcuMappingRefsDesriptor == null)
				{
					// Only a getter lambda is given, so the list is changed in place rather than
					// replaced. ReadFromXml clears it and then calls Add once per child element
					// with path and id. The trailing 0 and 255 are passed to the descriptor as
					// they stand.
					this.swCompToEcuMappingRefsDesriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.ISwcToEcuMapping>("SwCompToEcuMappingRefs", this, owner => EcuResourceEstimation.OpenAccessEnhancedGetswCompToEcuMappingRefs((EcuResourceEstimation)owner), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.ISwcToEcuMapping>.Checks(), true, null, 0, 255);
				}
				// Returns the cached list descriptor.
				return this.swCompToEcuMappingRefsDesriptor;
			}
		}
		#pragma warning restore 108 // enable redundancy warning
		/// <!-- #EndRegion -->

		/// <summary>
		///  A SystemDesk-known VariationPoint member
		/// </summary>
		/// <!-- #Region(TemplateContext= EcuResourceEstimation, PropertyReference = BswResourceEstimation,Notes=False, IsSealed=False) -->
		[UncheckedGetter()]
		#pragma warning disable 108 // disable redundancy warning
		public new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			// Lazily built descriptor for the optional VariationPoint child, stored in slot 5.
			get
			{
				// Constructed only once per instance.
				if (this.variationPointDescriptor == null)
				{
					// The factory creates a VariationPoint owned by this instance for SetNew.
					// WriteToXml emits VARIATION-POINT only when the getter returns non-null, and
					// ReadFromXml clears a present value when the element is missing.
					this.variationPointDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, owner => EcuResourceEstimation.OpenAccessEnhancedGetvariationPoint((EcuResourceEstimation)owner), (owner, value) => EcuResourceEstimation.OpenAccessEnhancedSetvariationPoint((EcuResourceEstimation)owner, value), owner => new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((EcuResourceEstimation)owner), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks(), true, false);
				}
				// Returns the cached VariationPoint descriptor.
				return this.variationPointDescriptor;
			}
		}
		#pragma warning restore 108 // enable redundancy warning
		/// <!-- #EndRegion -->

	}
}
/// <!-- #EndContext -->
