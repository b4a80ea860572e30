/*
 * Exposes a signal's list of data element instance references through a lazily created list
 * descriptor, and reads and writes that list as XML after the base class handles its own part.
 * Reading clears the list, then adds one new item per child of DATA-ELEMENT-IREFS. Writing emits
 * the wrapper only for a non-empty list.
 */
using System;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  public partial class SwcToSwcSignal
  {
    private EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> dataElementIrefsDescriptor;
    
    public EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIrefs
    {
      get
      {
        // The descriptor is built on first access and then reused. Its accessor lambda returns the
        // private list field, so items added through it land in dataElementIrefs, and its factory
        // creates each new item owned by this signal.
        if (this.dataElementIrefsDescriptor == null)
        {
          this.dataElementIrefsDescriptor = new CreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>("DataElementIrefs", this
            , owner => ((SwcToSwcSignal)owner).dataElementIrefs
            , owner => new VariableDataPrototypeInSystemInstanceRef((SwcToSwcSignal)owner)
            , new CreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks()
            , true
            , (Func<BaseElement, IMixedContentDescriptor>)null
            , 2
            , 2);
        }
        return this.dataElementIrefsDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwcToSwcSignal(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clearing after the base read makes a second read replace the items instead of appending to
      // them. When the tag is absent, the list stays empty.
      this.DataElementIrefs.Clear();
      if (reader.IsStartElement("DATA-ELEMENT-IREFS", reader.NamespaceURI))
      {
        // An empty tag holds no items, whatever attributes it carries, so it is skipped without
        // stepping inside it.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Read steps inside the wrapper, and MoveToContent skips whitespace to the first child
          // or the closing tag.
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            // Each child element becomes one new list item, which then reads its own content. The
            // loop relies on SkipOutToNext leaving the reader at the next child or the wrapper's
            // end tag.
            var dataElementIrefsElement = (ARObject)this.DataElementIrefs.AddNew();
            dataElementIrefsElement.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // An empty list writes nothing, which the reader turns back into an empty list. Two items
      // produce one DATA-ELEMENT-IREFS holding two DATA-ELEMENT-IREF elements.
      if (this.DataElementIrefs.Count > 0)
      {
        writer.WriteStartElement("DATA-ELEMENT-IREFS");
        foreach (VariableDataPrototypeInSystemInstanceRef dataElementIrefsElement in this.DataElementIrefs)
        {
          writer.WriteStartElement("DATA-ELEMENT-IREF");
          dataElementIrefsElement.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }
  }
}
