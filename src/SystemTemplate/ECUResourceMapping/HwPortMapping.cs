#region Using directives

using System;
using JetBrains.Annotations;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

#endregion

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
  #region Managed class

/// <summary>
/// Represents a port-specific mapping of a software port to a hardware communication port in the context of a given 
/// communication channel.
/// </summary>

  [Persistent]
  [ContextID(101, 500, 144)]
  public  class HwPortMapping : ARObject, IHwPortMapping
  {
  #endregion

    private ObjectReference communicationConnectorRef;

    /// <summary>
    /// This is the cached descriptor for communicationConnectorRef and stays null until the
    /// CommunicationConnectorRef getter first runs.
    /// </summary>
    private IORPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef> communicationConnectorRefDescriptor;

    private ObjectReference hwCommunicationPortRef;

    /// <summary>
    /// This is the cached descriptor for hwCommunicationPortRef and stays null until the
    /// HwCommunicationPortRef getter first runs.
    /// </summary>
    private IORPropertyDescriptor<IHwPinGroup> hwCommunicationPortRefDescriptor;

    /// <summary>
    /// Only ORM purposes
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected HwPortMapping()
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="HwPortMapping"/> 
    /// with passed owner element to be put into.
    /// </summary>
    /// <param name="owner">Owner element it has to be contained in, or <c>null</c>
    /// if it is not going to be a direct member of the model element tree.
    /// This owner should be an instance of one of the following types:
    /// <see cref="torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUResourceMap"/>.
    /// </param>
    /// <exception cref="InvalidArgumentException">If <paramref name="owner"/> is <c>null</c>, or not
    /// an instance of one of the mentioned types.</exception>
    /// <exception cref="ForbiddenRelationshipException">If <paramref name="owner"/> must not be the owner.</exception>
    public HwPortMapping([NotNull] BaseElement owner) : base(owner)
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="HwPortMapping"/> 
    /// as copy of passed <paramref name="source"/>.
    /// </summary>
    /// <param name="source">Source element to create copy from.</param>
    /// <param name="newOwner">New owner element to be used in new instance or <c>null</c> if not needed.
    /// This owner should be an instance of one of the following types:
    /// <see cref="torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUResourceMap"/>.
    /// </param>
    /// <param name="copyProtocol">Copy protocol.</param>
    protected HwPortMapping([NotNull] HwPortMapping source, [CanBeNull] IBaseElement newOwner, [NotNull] ICopyProtocol copyProtocol) : base(source, 
        newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Gets the descriptor for property <see cref="CommunicationConnectorRef"/>.
    /// </summary>
    /// <value>
    /// The descriptor for property <see cref="CommunicationConnectorRef"/>.
    /// </value>
    [UncheckedGetter]
    [return: NotNull]
    public IORPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef> CommunicationConnectorRef
    {
      get
      {
        // The descriptor is created on first access and cached. Later calls return the same
        // instance, so the value stays in the communicationConnectorRef field, reached through the
        // getter and setter lambdas.
        if (ReferenceEquals(this.communicationConnectorRefDescriptor, null))
        {
          var checks = new ORPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef>.Checks();
          // The lambdas cast the owner back to HwPortMapping and reach the private field. The
          // descriptor must therefore only be used with this instance or another HwPortMapping.
          var temp = new ORPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef>("CommunicationConnectorRef", this, 
            owner => ((HwPortMapping)owner).communicationConnectorRef, (owner, value) => ((HwPortMapping)owner).communicationConnectorRef = value, 
            checks, true, true);
          this.communicationConnectorRefDescriptor = temp;
        }

        return this.communicationConnectorRefDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for property <see cref="HwCommunicationPortRef"/>.
    /// </summary>
    /// <value>
    /// The descriptor for property <see cref="HwCommunicationPortRef"/>.
    /// </value>
    [UncheckedGetter]
    [return: NotNull]
    public IORPropertyDescriptor<IHwPinGroup> HwCommunicationPortRef
    {
      get
      {
        // This is the same lazy creation as the connector descriptor. The backing field
        // hwCommunicationPortRef is reached only through the lambdas in this descriptor.
        if (ReferenceEquals(this.hwCommunicationPortRefDescriptor, null))
        {
          var checks = new ORPropertyDescriptor<IHwPinGroup>.Checks();
          var temp = new ORPropertyDescriptor<IHwPinGroup>("HwCommunicationPortRef", this, 
            owner => ((HwPortMapping)owner).hwCommunicationPortRef, (owner, value) => ((HwPortMapping)owner).hwCommunicationPortRef = value, 
            checks, true, true);
          this.hwCommunicationPortRefDescriptor = temp;
        }

        return this.hwCommunicationPortRefDescriptor;
      }
    }

    /// <summary>
    /// Creates a copy of this instance that is used within copy routine.
    /// </summary>
    /// <param name="newOwner">New owner that must be used for copy.</param>
    /// <param name="copyProtocol">Copy protocol.</param>
    /// <returns>
    /// The new <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/> instance as copy.
    /// </returns>
    [NotNull]
    public override BaseElement CreateElementForCopy([CanBeNull] IBaseElement newOwner, [NotNull] ICopyProtocol copyProtocol)
    {
      // The copy constructor hands source, new owner and protocol to the base class. The two
      // reference fields are not touched here.
      return new HwPortMapping(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads attributes and elements of the entity from xml.
    /// </summary>
    /// <param name="reader">XmlReader that should be used for reading.</param>
    /// <param name="header">A set of common information for all <see cref="IIdentifiable"/> classes.</param>
    /// <exception cref="XmlValidationException">If the next xml element which must be read is invalid for this class;
    /// or if the elements of this class are invalid.</exception>
      public override void ReadFromXml([NotNull] XmlReader reader, [NotNull] IdentifiableHeader header)
      {
        // The base part is read first, so the reader sits on this element's first child before the
        // two reference elements are checked.
        base.ReadFromXml(reader, header);
        ((IPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef>)this.CommunicationConnectorRef).Clear();
        // Children are matched in a fixed order, connector reference first and then port
        // reference. If the port reference came first in the input, this check would not match it.
        // A missing element leaves the cleared, empty reference in place.
        if (reader.IsStartElement("COMMUNICATION-CONNECTOR-REF", reader.NamespaceURI))
        {
          string path;
          string basePath;
          // The reference content yields the target, its path and its base path, and all three are
          // stored together. Reading this content moves the reader past the element, so the next
          // IsStartElement check sees the following sibling.
          this.CommunicationConnectorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out basePath), path, basePath);
        }
        ((IPropertyDescriptor<IHwPinGroup>)this.HwCommunicationPortRef).Clear();
        if (reader.IsStartElement("HW-COMMUNICATION-PORT-REF", reader.NamespaceURI))
        {
          string path;
          string basePath;
          this.HwCommunicationPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out basePath), path, basePath);
        }
      }
      /// <summary>
      /// Writes attributes and elements of the entity to XML.
      /// </summary>
      /// <param name="writer">A XmlWriter that is used for writing.</param>
      public override void WriteToXml([NotNull] XmlWriter writer)
      {
        // Base content is written first, then the connector reference, then the port reference.
        // This matches the order ReadFromXml expects, so changing it would break reading the
        // output back.
        base.WriteToXml(writer);
        // A null field means no reference was ever set, so nothing is written.
        if (this.communicationConnectorRef != null)
        {
          var referenceState = this.communicationConnectorRef.ReferenceState;
          var exportInformation = referenceState.ExportInformation;
          // A reference with an empty or null export path is left out of the output entirely. It
          // will not round-trip, and reading the output back leaves this property cleared.
          if (!string.IsNullOrEmpty(exportInformation.Path))
          XmlReaderHelper.WriteObjectReference(writer, this.communicationConnectorRef, "COMMUNICATION-CONNECTOR-REF");
        }
        if (this.hwCommunicationPortRef != null)
        {
          // The same rule applies here: the port reference is written only when its export path is
          // non-empty.
          if (!string.IsNullOrEmpty(this.hwCommunicationPortRef.ReferenceState.ExportInformation.Path))
          XmlReaderHelper.WriteObjectReference(writer, this.hwCommunicationPortRef, "HW-COMMUNICATION-PORT-REF");
        }
      }
  }
  #region Auxiliary classes



  #endregion
}
