/*
 * Persistent model element for a constraint that pairs one component instance reference with a
 * list of ECU instance references and a constraint type. Each of the three values lives in a
 * private field and is reached through a descriptor property that is built on first use and then
 * cached. ReadFromXml first lets the base class consume its content, then reads COMPONENT-IREF,
 * ECU-INSTANCE-REFS and SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE in that order. WriteToXml emits the
 * same elements in the same order and omits any that are empty. Copying goes through
 * CreateElementForCopy, which calls the protected copy constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using EntityDescriptors = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  [ContextIDAttribute(101, 500, 149)]
  [Persistent]
  public class SwcToEcuMappingConstraint : MappingConstraint, ISwcToEcuMappingConstraint
  {
    [Obsolete ("Only ORM purposes")]
    protected SwcToEcuMappingConstraint()
    {
    }

    public SwcToEcuMappingConstraint(BaseElement owner)
      : base(owner)
    {
    }

    protected SwcToEcuMappingConstraint(SwcToEcuMappingConstraint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IComponentInSystemInstanceRef> ComponentIref
    {
      get
      {
        // The descriptor is built once and cached. Its lambdas cast the owner and touch the
        // componentIref field directly, and the third lambda builds a new reference owned by this
        // element, which is what SetNew uses when reading XML.
        if (this.componentIrefDescriptor == null)
        {
          EntityDescriptors.CreateablePropertyDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks checks1 = new EntityDescriptors.CreateablePropertyDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks();
          this.componentIrefDescriptor = new EntityDescriptors.CreateablePropertyDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>("ComponentIref", this, (BaseElement owner) => ((SwcToEcuMappingConstraint)owner).componentIref, (BaseElement owner, ComponentInSystemInstanceRef value) => ((SwcToEcuMappingConstraint)owner).componentIref = value, (BaseElement owner) => new ComponentInSystemInstanceRef((SwcToEcuMappingConstraint)owner), checks1, true, true
);
        }
        return this.componentIrefDescriptor;
      }
    }

    [UncheckedGetter]
    public IORListDescriptor<IEcuInstance> EcuInstanceRefs
    {
      get
      {
        if (this.ecuInstanceRefsDesriptor == null)
        {
          EntityDescriptors.ORListDescriptor<IEcuInstance>.Checks checks = new EntityDescriptors.ORListDescriptor<IEcuInstance>.Checks();
          // The descriptor wraps the ecuInstanceRefs list through its getter lambda, so Clear and
          // Add on EcuInstanceRefs change that list.
          this.ecuInstanceRefsDesriptor = new EntityDescriptors.ORListDescriptor<IEcuInstance>("EcuInstanceRefs", this, (BaseElement owner) => ((SwcToEcuMappingConstraint)owner).ecuInstanceRefs, checks, true, (Func<BaseElement, IMixedContentDescriptor>)null, (byte)0, (byte)0xFF
);
        }
        return this.ecuInstanceRefsDesriptor;
      }
    }

    [UncheckedGetter]
    public IPrimitiveDescriptor<SwcToEcuMappingConstraintTypeEnum> SwcToEcuMappingConstraintType
    {
      get
      {
        if (this.swcToEcuMappingConstraintTypeDescriptor == null)
        {
          EntityDescriptors.PrimitiveDescriptor<SwcToEcuMappingConstraintTypeEnum>.Checks checks = new EntityDescriptors.PrimitiveDescriptor<SwcToEcuMappingConstraintTypeEnum>.Checks();
          this.swcToEcuMappingConstraintTypeDescriptor = new EntityDescriptors.PrimitiveDescriptor<SwcToEcuMappingConstraintTypeEnum>("SwcToEcuMappingConstraintType", this, (BaseElement owner) => ((SwcToEcuMappingConstraint)owner).swcToEcuMappingConstraintType, (BaseElement owner, SwcToEcuMappingConstraintTypeEnum value) => ((SwcToEcuMappingConstraint)owner).swcToEcuMappingConstraintType = value, checks, true, true
);
        }
        return this.swcToEcuMappingConstraintTypeDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwcToEcuMappingConstraint(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class must read its elements first, because the checks below expect the reader to
      // sit on this class's first child element.
      base.ReadFromXml(reader, header);
      if (reader.IsStartElement("COMPONENT-IREF", reader.NamespaceURI))
      {
        // An existing reference is reused and filled in place. A new one is created only when none
        // is set.
        ARObject arObject = (ARObject) this.ComponentIref.Value;
        if (arObject == null)
        {
          arObject = (ARObject) this.ComponentIref.SetNew();
        }
        arObject.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // When the element is absent, any reference left from earlier is dropped, so reading
        // replaces the old state instead of merging with it.
        if (this.ComponentIref.Value != null)
          this.ComponentIref.Clear();
      }
      // The list is emptied even when the element is absent, so stale references never survive a
      // reread.
      this.EcuInstanceRefs.Clear();
      if (reader.IsStartElement("ECU-INSTANCE-REFS", reader.NamespaceURI))
      {
        // An empty element such as <ECU-INSTANCE-REFS/> has no children and no end tag, so it goes
        // straight to SkipOutToNext.
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          // The loop ends at the closing ECU-INSTANCE-REFS tag. Each reference is added together
          // with the type name and namespace that were read with it.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            string expectedTypeName;
            string ns;
            this.EcuInstanceRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out expectedTypeName, out ns), expectedTypeName, ns);
          }
        }
        XmlReaderHelper.SkipOutToNext(reader);
      }
      // The type defaults to NONE, which is the value left when the element is missing or holds
      // unknown text.
      this.SwcToEcuMappingConstraintType.Set(SwcToEcuMappingConstraintTypeEnum.NONE);
      if (reader.IsStartElement("SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", reader.NamespaceURI))
      {
        // When the element has content, ReadElementContentAsString consumes it. For example,
        // "EXCLUSIVE" sets EXCLUSIVE and returns. Any other text, such as "OTHER", falls through
        // and resets the type to NONE.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          string str;
          if ((str = reader.ReadElementContentAsString()) != null)
          {
            if (!(str == "DEDICATED"))
            {
              if (str == "EXCLUSIVE")
              {
                // The field is assigned directly rather than through the descriptor. The return
                // skips nothing, because this is the method's last step.
                this.swcToEcuMappingConstraintType = SwcToEcuMappingConstraintTypeEnum.EXCLUSIVE;
                return;
              }
            }
            else
            {
              this.swcToEcuMappingConstraintType = SwcToEcuMappingConstraintTypeEnum.DEDICATED;
              return;
            }
          }
          this.SwcToEcuMappingConstraintType.Set(SwcToEcuMappingConstraintTypeEnum.NONE);
        }
        else
          XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null componentIref means the element is absent, which matches how ReadFromXml clears the
      // reference.
      if (this.componentIref != null)
      {
        writer.WriteStartElement("COMPONENT-IREF");
        this.componentIref.WriteToXml(writer);
        writer.WriteEndElement();
      }
      if (this.ecuInstanceRefs.Count > 0)
      {
        writer.WriteStartElement("ECU-INSTANCE-REFS");
        foreach (ObjectReference objectReference in (IEnumerable<ObjectReference>) this.ecuInstanceRefs)
        {
          // A reference with no export path is skipped. If every reference is skipped, an empty
          // ECU-INSTANCE-REFS element is still written, because the Count check comes first.
          if (!string.IsNullOrEmpty(objectReference.ReferenceState.ExportInformation.Path))
            XmlReaderHelper.WriteObjectReference(writer, objectReference, "ECU-INSTANCE-REF");
        }
        writer.WriteEndElement();
      }
      // NONE writes no element. Reading back a missing element gives NONE again, so the value
      // round-trips.
      switch (this.swcToEcuMappingConstraintType)
      {
        case SwcToEcuMappingConstraintTypeEnum.DEDICATED:
          writer.WriteElementString("SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", "DEDICATED");
          break;
        case SwcToEcuMappingConstraintTypeEnum.EXCLUSIVE:
          writer.WriteElementString("SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", "EXCLUSIVE");
          break;
      }
    }

    private ComponentInSystemInstanceRef componentIref;

    private ICreateablePropertyDescriptor<IComponentInSystemInstanceRef> componentIrefDescriptor;

    private IORListDescriptor<IEcuInstance> ecuInstanceRefsDesriptor;

    private IPrimitiveDescriptor<SwcToEcuMappingConstraintTypeEnum> swcToEcuMappingConstraintTypeDescriptor;

    /// <summary>
    /// The list is created at declaration, so ReadFromXml and WriteToXml can use it without a null
    /// check.
    /// </summary>
    private IList<ObjectReference> ecuInstanceRefs = new List<ObjectReference>();

    private SwcToEcuMappingConstraintTypeEnum swcToEcuMappingConstraintType;
  }
}
