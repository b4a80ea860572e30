using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
	/// <summary>
	/// This is the implementation of the ComponentInSystemInstanceRef based on AUTOSAR 4.x.
	/// </summary>
	[ContextID(101, 500, 147)]
	[Persistent]
	public class ComponentInSystemInstanceRef : ARObject, IComponentInSystemInstanceRef
	{
		/// <summary>
		/// The list is created at declaration, so it exists after every constructor, including the
		/// ORM one. WriteToXml reads Count and enumerates it without a null check.
		/// </summary>
		private IList<ObjectReference> contextComponentRef = new List<ObjectReference>();
		private ObjectReference contextCompositionRef;
		private IORPropertyDescriptor<IRootSwCompositionPrototype> contextCompositionRefDescriptor;
		private IORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> contextComponentRefDesriptor;
		private ObjectReference targetComponentRef;
		private IORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> targetComponentRefDescriptor;

		/// <summary>
		/// The default constructor is protected and must not be used because of ORM.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ComponentInSystemInstanceRef()
			: base()
		{
		}

		/// <summary>
		/// Constructor which is called in the case of a normal entity creation.
		/// </summary>
		/// <param name="owner">The owning client.</param>
		public ComponentInSystemInstanceRef(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Copy Constructor, used via IClonable.Copy.
		/// </summary>
		/// <param name="source">Source - being copied.</param>
		/// <param name="newOwner">Copy Owner.</param>
		/// <param name="copyProtocol">Protocol to control the copying.</param>
		protected ComponentInSystemInstanceRef(ComponentInSystemInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Gets a rich accessor for the Object Reference Property ContextCompositionRef that provides the complete functionality.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef
		{
			get
			{
				// The descriptor is created on first access and cached for the life of this
				// instance. Its getter and setter lambdas work on the owner passed in, not on a
				// captured field.
				if (this.contextCompositionRefDescriptor == null)
				{
					ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks checks = new ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks();
					ORPropertyDescriptor<IRootSwCompositionPrototype> descriptor = new ORPropertyDescriptor<IRootSwCompositionPrototype>("ContextCompositionRef", this, (owner) => ((ComponentInSystemInstanceRef) owner).contextCompositionRef, (owner, value) => ((ComponentInSystemInstanceRef) owner).contextCompositionRef = value, checks, true, false);
					this.contextCompositionRefDescriptor = descriptor;
				}
				return this.contextCompositionRefDescriptor;
			}
		}

		/// <summary>
		/// Gets a rich accessor for the Object Reference List Property ContextComponentRef that provides the complete functionality.
		/// </summary>
		[UncheckedGetter]
		public IORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> ContextComponentRef
		{
			get
			{
				// Created lazily and cached like the other descriptors. The list descriptor gets
				// only a getter, because entries change through the list itself and the field is
				// never replaced.
				if (this.contextComponentRefDesriptor == null)
				{
					ORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>.Checks checks = new ORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>.Checks();
					ORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> descriptor = new ORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>("ContextComponentRef", this, (owner) => ((ComponentInSystemInstanceRef) owner).contextComponentRef, checks, true, (Func<BaseElement, IMixedContentDescriptor>) null, 0, 255);
					this.contextComponentRefDesriptor = descriptor;
				}
				return this.contextComponentRefDesriptor;
			}
		}

		/// <summary>
		/// Gets a rich accessor for the Object Reference Property TargetComponentRef that provides the complete functionality.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> TargetComponentRef
		{
			get
			{
				if (this.targetComponentRefDescriptor == null)
				{
					ORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>.Checks checks = new ORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>.Checks();
					ORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> descriptor = new ORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype>("TargetComponentRef", this, (owner) => ((ComponentInSystemInstanceRef) owner).targetComponentRef, (owner, value) => ((ComponentInSystemInstanceRef) owner).targetComponentRef = value, checks, true, true);
					this.targetComponentRefDescriptor = descriptor;
				}
				return this.targetComponentRefDescriptor;
			}
		}

		/// <summary>
		/// Creates an instance of <see cref="ComponentInSystemInstanceRef"/> as a result of an copy, based on the instance on which this method is called.
		/// </summary>
		/// <param name="newOwner">New owner of the clone instance.</param>
		/// <param name="copyProtocol">Protocol to control the copying.</param>
		/// <returns>A new uncontained instance of <see cref="ComponentInSystemInstanceRef"/>.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor passes all copying to the base, which works through
			// copyProtocol.
			return new ComponentInSystemInstanceRef(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads all properties from the specified external XML representation.
		/// </summary>
		/// <param name="reader">Used XmlReader that provides the external XML representation.</param>
		/// <param name="header">The IdentifiableHeader should not be used while performing the import, because the header contains partitial informations of the imported entity.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base part is read first, so the reader is already positioned at the first
			// reference element when this class's own content begins.
			base.ReadFromXml(reader, header);

			// Each property is cleared before its element is probed, so a missing element leaves
			// the property empty instead of keeping a value from before the read. The three blocks
			// must keep this order (composition, component chain, target), because the reader only
			// moves forward.
			this.ContextCompositionRef.Clear();
			if (reader.IsStartElement("CONTEXT-COMPOSITION-REF", reader.NamespaceURI))
			{
				var contextCompositionRef = XmlReaderHelper.ReadObjectReferenceContent(reader, out var id, out var dirtyInfo);
				this.ContextCompositionRef.Set(contextCompositionRef, id, dirtyInfo);
			}
			// Zero, one or many context components are accepted. They are appended in document
			// order, and that order is the chain from the composition down to the target.
			this.ContextComponentRef.Clear();
			// Each ReadObjectReferenceContent call must move the reader past the current element.
			// Otherwise LocalName stays "CONTEXT-COMPONENT-REF" and the loop never ends. The check
			// uses the local name only, so a same-named element in any namespace is consumed here.
			while (reader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				var contextComponentRef = XmlReaderHelper.ReadObjectReferenceContent(reader, out var id, out var dirtyInfo);
				this.ContextComponentRef.Add(contextComponentRef, id, dirtyInfo);
			}
			this.TargetComponentRef.Clear();
			if (reader.IsStartElement("TARGET-COMPONENT-REF", reader.NamespaceURI))
			{
				var targetComponentRef = XmlReaderHelper.ReadObjectReferenceContent(reader, out var id, out var dirtyInfo);
				this.TargetComponentRef.Set(targetComponentRef, id, dirtyInfo);
			}
		}

		/// <summary>
		/// Writes all properties to the XML representation.
		/// </summary>
		/// <param name="writer">Used XmlWriter, which has to be initialized for XML writing.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// Base content is written first, so inherited elements come before the references, in
			// the order ReadFromXml expects.
			base.WriteToXml(writer);

			// A reference whose export path is null or empty is dropped silently on write. A later
			// read then finds no element and clears the property.
			if (this.contextCompositionRef != null &&
				!string.IsNullOrEmpty(this.contextCompositionRef.ReferenceState.ExportInformation.Path))
			{
				XmlReaderHelper.WriteObjectReference(writer, this.contextCompositionRef, "CONTEXT-COMPOSITION-REF");
			}
			if (this.contextComponentRef.Count > 0)
			{
				foreach (var contextComponentRef in this.contextComponentRef)
				{
					// The same empty-path filter applies per entry. A skipped entry shortens the
					// written chain without any error: a chain of three with one empty path is
					// written as two elements.
					if (!string.IsNullOrEmpty(contextComponentRef.ReferenceState.ExportInformation.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, contextComponentRef, "CONTEXT-COMPONENT-REF");
					}
				}
			}
			// A missing target reference writes nothing. Reading that output clears
			// TargetComponentRef.
			if (this.targetComponentRef != null)
			{
				if (!string.IsNullOrEmpty(this.targetComponentRef.ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.targetComponentRef, "TARGET-COMPONENT-REF");
				}
			}
		}
	}
}
