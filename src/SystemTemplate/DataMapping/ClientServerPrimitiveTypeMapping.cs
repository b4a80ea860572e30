namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
	using global::System;
	using global::System.Xml;

	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;


	/// <summary>
	/// See ClientServerPrimitiveTypeMapping.
	/// </summary>
	public partial class ClientServerPrimitiveTypeMapping : ARObject, IClientServerPrimitiveTypeMapping
	{
		/// <summary>
		/// Created on first access to ArgumentRef and reused afterwards, so each instance holds at
		/// most one descriptor for this reference.
		/// </summary>
		private IORPropertyDescriptor<IArgumentDataPrototype> argumentRefDescriptor;

		private IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;

		/// <summary>
		/// Host only for reasons of the ORM support and shall not be called directly. Never use this constructor without parameters!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ClientServerPrimitiveTypeMapping()
		{
		}

		/// <summary>
		/// Initializes a new instance of ClientServerPrimitiveTypeMapping class with the given owner object.
		/// </summary>
		/// <param name="owner"> The owner of the created instance. Every instance must have its owner for correct functionality.</param>
		public ClientServerPrimitiveTypeMapping(BaseElement owner) :
			base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of ClientServerPrimitiveTypeMapping class which is a copy of the ClientServerPrimitiveTypeMapping source.
		/// </summary>
		/// <param name="source">Source instance which should be copied.</param>
		/// <param name="newOwner">Owner of the copy of source.</param>
		/// <param name="copyProtocol">Collects copy information to keep track of what has been copied.</param>
		protected ClientServerPrimitiveTypeMapping(ClientServerPrimitiveTypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base(source, newOwner, copyProtocol)
		{
		}

		#region AR-XML element descriptors

		/// <summary>
		/// Gets descriptor for new or updated properties.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IArgumentDataPrototype> ArgumentRef => this.argumentRefDescriptor ?? (this.argumentRefDescriptor = new ORPropertyDescriptor<IArgumentDataPrototype>(
			"ArgumentRef", this,
			owner => OpenAccessEnhancedGetargumentRef((ClientServerPrimitiveTypeMapping)owner),
			(owner, value) => OpenAccessEnhancedSetargumentRef((ClientServerPrimitiveTypeMapping)owner, value),
			new ORPropertyDescriptor<IArgumentDataPrototype>.Checks(), true, true));

		/// <summary>
		/// Gets descriptor for new or updated properties.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ISystemSignal> SystemSignalRef => this.systemSignalRefDescriptor ?? (this.systemSignalRefDescriptor = new ORPropertyDescriptor<ISystemSignal>(
			"SystemSignalRef", this,
			owner => OpenAccessEnhancedGetsystemSignalRef((ClientServerPrimitiveTypeMapping)owner),
			(owner, value) => OpenAccessEnhancedSetsystemSignalRef((ClientServerPrimitiveTypeMapping)owner, value),
			new ORPropertyDescriptor<ISystemSignal>.Checks(), true, true));

		#endregion

		#region IClonableEntity

		/// <inheritdoc />
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy constructor passes the copy protocol to the base so the base can track what
			// has been copied.
			return new ClientServerPrimitiveTypeMapping(this, newOwner, copyProtocol);
		}

		#endregion

		#region IXmlSerializable implementation

		/// <inheritdoc/>
		public override void ReadFromXml(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Clearing first means a reader without an ARGUMENT-REF element leaves the reference
			// empty rather than keeping a value from an earlier read.
			this.ArgumentRef.Clear();
			// The elements are read in a fixed order, ARGUMENT-REF then SYSTEM-SIGNAL-REF, each
			// optional and in the reader's current namespace; a file with them swapped loses the
			// argument reference.
			if (reader.IsStartElement("ARGUMENT-REF", reader.NamespaceURI))
			{
				string packageReferencePath, referenceTypeString;
				// The package path and reference type read from the element are stored with the
				// reference so it can be written back the same way.
				this.ArgumentRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out packageReferencePath, out referenceTypeString), packageReferencePath, referenceTypeString);
			}
			// Cleared even when the element is absent, for the same reason as ArgumentRef.
			this.SystemSignalRef.Clear();
			if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
			{
				string packageReferencePath, referenceTypeString;
				this.SystemSignalRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out packageReferencePath, out referenceTypeString), packageReferencePath, referenceTypeString);
			}
		}

		/// <inheritdoc/>
		public override void WriteToXml(XmlWriter writer)
		{
			// Base content is written first so the child elements follow it in the order
			// ReadFromXml expects them.
			base.WriteToXml(writer);

			if (OpenAccessEnhancedGetargumentRef(this) != null)
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReferenceState refState = OpenAccessEnhancedGetargumentRef(this).ReferenceState;
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ARPathExportInformation exportInformation = refState.ExportInformation;
				// A reference with no export path is left out entirely rather than written as an
				// empty element.
				if (!(global::System.String.IsNullOrEmpty(exportInformation.Path)))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetargumentRef(this), "ARGUMENT-REF");
				}
			}
			// Written after ARGUMENT-REF to match the read order.
			if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
			{
				if (!(global::System.String.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path)))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
				}
			}
		}

		#endregion
	}
}
