/*
 * Tests that the data mappings inside a system mapping are read by their element tags, built
 * through typed descriptor calls, refused by custom checks and by list upper bounds, copied with
 * their nested content, and written back as XML. EmptySystem is the starting model: one system
 * with one system mapping and no data mappings. InSystem splices a DATA-MAPPINGS block into that
 * text, and E wraps content in a tag. Each test loads a model through the Arxml helper and reaches
 * the mapping through FirstMapping. It then asserts on the object tree or compares the saved XML
 * with an expected string. Content serialises a single element so that an original and its copy
 * can be compared as text.
 */
using System.IO;
using System.Linq;
using System.Xml;
using Example;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;
using AutosarSystem = torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.System;

namespace Autosar403Entities.Tests
{
  public class DataMappingTests
  {
    /// <summary>
    /// The system is named Sys and its one SYSTEM-MAPPING is named M. The text
    /// "&lt;/SHORT-NAME&gt;&lt;/SYSTEM-MAPPING&gt;" occurs here exactly once, after M, and InSystem
    /// relies on that.
    /// </summary>
    private const string EmptySystem = "<SYSTEM><SHORT-NAME>Sys</SHORT-NAME><MAPPINGS><SYSTEM-MAPPING><SHORT-NAME>M</SHORT-NAME></SYSTEM-MAPPING></MAPPINGS></SYSTEM>";

    /// <summary>
    /// Casts the first loaded element to the system type and returns its first mapping. If the
    /// first element is of another kind, the cast throws.
    /// </summary>
    private static ISystemMapping FirstMapping(ArxmlModel model)
    {
      return ((AutosarSystem)model.Elements[0].Element).Mappings[0];
    }

    /// <summary>
    /// Content is inserted without escaping. E("INDEX", "4") gives "&lt;INDEX&gt;4&lt;/INDEX&gt;",
    /// and the default empty content gives an open and close pair, not a self-closing tag.
    /// </summary>
    private static string E(string tag, string content = "")
    {
      return "<" + tag + ">" + content + "</" + tag + ">";
    }

    private static string InSystem(string dataMappings)
    {
      // Only the end of M's short name matches, so the block lands between that name and the
      // closing tag. InSystem("") gives
      // "...<SHORT-NAME>M</SHORT-NAME><DATA-MAPPINGS></DATA-MAPPINGS></SYSTEM-MAPPING></MAPPINGS></SYSTEM>".
      return EmptySystem.Replace("</SHORT-NAME></SYSTEM-MAPPING>", "</SHORT-NAME>" + E("DATA-MAPPINGS", dataMappings) + "</SYSTEM-MAPPING>");
    }

    private static string Content(BaseElement element)
    {
      StringWriter text = new StringWriter();
      // Leaving out the XML declaration keeps the text down to the written elements, so the texts
      // of two elements can be compared directly. Disposing the writer flushes it before the text
      // is read.
      using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
      {
        // The X element gives whatever WriteToXml writes a single root. Without it, several
        // sibling elements would not form a complete document.
        writer.WriteStartElement("X");
        element.WriteToXml(writer);
        writer.WriteEndElement();
      }
      return text.ToString();
    }

    private static string Sample()
    {
      return Arxml.SamplePackage("DataMappingPkg");
    }

    [Fact]
    public void SampleReadsEachKindByTagAndWritesItBack()
    {
      string xml = Sample();
      ArxmlModel model = Arxml.Load(xml);

      ISystemMapping mapping = FirstMapping(model);
      // The order of the four mappings is fixed by the sample: a signal mapping, a signal group
      // mapping with an array type mapping, a signal group mapping with a record type mapping, and
      // a client-server mapping.
      Assert.Equal(4, mapping.DataMappings.Count);
      ISenderReceiverToSignalMapping signal = (ISenderReceiverToSignalMapping)mapping.DataMappings[0];
      Assert.Equal("Speed to its signal", signal.Introduction.Value.Paragraphs.Single());
      Assert.Equal("VpSpeed", signal.VariationPoint.Value.ShortLabel.Value);
      // The DEST attribute read from the reference is kept in its export information, next to the
      // path checked at the end of the test.
      Assert.Equal("SYSTEM-SIGNAL", signal.SystemSignalRef.Reference.ReferenceState.ExportInformation.Dest);

      // Within one array, element 0 nests a record mapping and element 1 nests an array mapping.
      // So the concrete class is chosen per COMPLEX-TYPE-MAPPING from the tag inside it.
      ISenderRecArrayTypeMapping array = (ISenderRecArrayTypeMapping)((ISenderReceiverToSignalGroupMapping)mapping.DataMappings[1]).TypeMapping.Value;
      Assert.IsType<SenderRecRecordTypeMapping>(array.ArrayElementMappings[0].ComplexTypeMapping.Value);
      Assert.IsType<SenderRecArrayTypeMapping>(array.ArrayElementMappings[1].ComplexTypeMapping.Value);
      // The INDEX of the second array element reads as 12.
      Assert.Equal(12, array.ArrayElementMappings[1].IndexedArrayElement.Value.Index.Value);
      ISenderRecRecordTypeMapping record = (ISenderRecRecordTypeMapping)((ISenderReceiverToSignalGroupMapping)mapping.DataMappings[2]).TypeMapping.Value;
      Assert.IsType<SenderRecArrayTypeMapping>(record.RecordElementMappings[0].ComplexTypeMapping.Value);
      Assert.IsType<SenderRecRecordTypeMapping>(record.RecordElementMappings[1].ComplexTypeMapping.Value);

      IClientServerToSignalGroupMapping cs = (IClientServerToSignalGroupMapping)mapping.DataMappings[3];
      IClientServerArrayTypeMapping csArray = (IClientServerArrayTypeMapping)cs.CompositeTypeMappings[0];
      Assert.IsType<ClientServerRecordTypeMapping>(csArray.ArrayElementMappings[0].ComplexTypeMapping.Value);
      Assert.IsType<ClientServerArrayTypeMapping>(csArray.ArrayElementMappings[1].ComplexTypeMapping.Value);
      IClientServerRecordTypeMapping csRecord = (IClientServerRecordTypeMapping)cs.CompositeTypeMappings[1];
      Assert.IsType<ClientServerArrayTypeMapping>(csRecord.RecordElementMappings[0].ComplexTypeMapping.Value);
      Assert.IsType<ClientServerRecordTypeMapping>(csRecord.RecordElementMappings[1].ComplexTypeMapping.Value);
      Assert.Equal(2, cs.PrimitiveTypeMappings.Count);
      Assert.Equal("/Signals/Counter", cs.SequenceCounter.Value.SystemSignalRef.Reference.ReferenceState.ExportInformation.Path);
    }

    [Fact]
    public void TypedCallsCreateEachCompositeKind()
    {
      ArxmlModel model = Arxml.Load(EmptySystem);
      ISystemMapping mapping = FirstMapping(model);

      ISenderReceiverToSignalGroupMapping sr = mapping.DataMappings.AddNewSenderReceiverToSignalGroupMapping();
      // The Check call only asks whether the call would pass and creates nothing. SetNew on the
      // next line does the creating.
      Assert.True(sr.TypeMapping.CheckSetNewSenderRecRecordTypeMapping().IsValid);
      ISenderRecRecordTypeMapping replaced = sr.TypeMapping.SetNewSenderRecRecordTypeMapping();
      ISenderRecArrayTypeMapping array;
      // TrySetNew replaces the record mapping just set. The asserts below show that the new array
      // takes sr as owner and that the replaced record loses its owner, so a replaced value is
      // detached.
      Assert.True(sr.TypeMapping.TrySetNewSenderRecArrayTypeMapping(out array).IsValid);
      Assert.Same(array, sr.TypeMapping.Value);
      Assert.Same(sr, ((BaseElement)array).Owner);
      Assert.Null(((BaseElement)replaced).Owner);
      ISenderRecArrayElementMapping arrayElement = array.ArrayElementMappings.AddNew();
      ISenderRecRecordTypeMapping record = arrayElement.ComplexTypeMapping.SetNewSenderRecRecordTypeMapping();
      // Setting the index after the complex type still writes INDEX 4 in INDEXED-ARRAY-ELEMENT,
      // after COMPLEX-TYPE-MAPPING, as the expected text shows.
      arrayElement.IndexedArrayElement.SetNew().Index.Set(4);
      record.RecordElementMappings.AddNew().ComplexTypeMapping.SetNewSenderRecArrayTypeMapping();
      ISenderRecRecordTypeMapping inner;
      Assert.True(record.RecordElementMappings.AddNew().ComplexTypeMapping.TrySetNewSenderRecRecordTypeMapping(out inner).IsValid);

      IClientServerToSignalGroupMapping cs = mapping.DataMappings.AddNewClientServerToSignalGroupMapping();
      // The check adds nothing. The expected XML holds only one CLIENT-SERVER-ARRAY-TYPE-MAPPING,
      // the one made by the next line.
      Assert.True(cs.CompositeTypeMappings.CheckAddNewClientServerArrayTypeMapping().IsValid);
      IClientServerArrayTypeMapping csArray = cs.CompositeTypeMappings.AddNewClientServerArrayTypeMapping();
      IClientServerRecordTypeMapping csRecord;
      Assert.True(cs.CompositeTypeMappings.TryAddNewClientServerRecordTypeMapping(out csRecord).IsValid);
      Assert.Same(cs, ((BaseElement)csRecord).Owner);
      csArray.ArrayElementMappings.AddNew().ComplexTypeMapping.SetNewClientServerRecordTypeMapping();
      IClientServerArrayElementMapping csArrayElement = csArray.ArrayElementMappings.AddNew();
      Assert.True(csArrayElement.ComplexTypeMapping.CheckSetNewClientServerArrayTypeMapping().IsValid);
      csArrayElement.ComplexTypeMapping.SetNewClientServerArrayTypeMapping();
      csRecord.RecordElementMappings.AddNew().ComplexTypeMapping.SetNewClientServerArrayTypeMapping();
      IClientServerRecordTypeMapping csInner;
      Assert.True(csRecord.RecordElementMappings.AddNew().ComplexTypeMapping.TrySetNewClientServerRecordTypeMapping(out csInner).IsValid);

      // Mappings that end with no content are expected as self-closing elements.
      string srArray = "<SENDER-REC-ARRAY-TYPE-MAPPING/>", srRecord = "<SENDER-REC-RECORD-TYPE-MAPPING/>";
      string csArrayTag = "<CLIENT-SERVER-ARRAY-TYPE-MAPPING/>", csRecordTag = "<CLIENT-SERVER-RECORD-TYPE-MAPPING/>";
      // The expected document keeps the data mappings and the composite type mappings in the order
      // they were created.
      Arxml.AssertSame(InSystem(
        E("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING", E("TYPE-MAPPING", E("SENDER-REC-ARRAY-TYPE-MAPPING", E("ARRAY-ELEMENT-MAPPINGS", E("SENDER-REC-ARRAY-ELEMENT-MAPPING",
          E("COMPLEX-TYPE-MAPPING", E("SENDER-REC-RECORD-TYPE-MAPPING", E("RECORD-ELEMENT-MAPPINGS",
            E("SENDER-REC-RECORD-ELEMENT-MAPPING", E("COMPLEX-TYPE-MAPPING", srArray)) + E("SENDER-REC-RECORD-ELEMENT-MAPPING", E("COMPLEX-TYPE-MAPPING", srRecord)))))
          + E("INDEXED-ARRAY-ELEMENT", E("INDEX", "4")))))))
        + E("CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING", E("COMPOSITE-TYPE-MAPPINGS",
          E("CLIENT-SERVER-ARRAY-TYPE-MAPPING", E("ARRAY-ELEMENT-MAPPINGS",
            E("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING", E("COMPLEX-TYPE-MAPPING", csRecordTag)) + E("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING", E("COMPLEX-TYPE-MAPPING", csArrayTag))))
          + E("CLIENT-SERVER-RECORD-TYPE-MAPPING", E("RECORD-ELEMENT-MAPPINGS",
            E("CLIENT-SERVER-RECORD-ELEMENT-MAPPING", E("COMPLEX-TYPE-MAPPING", csArrayTag)) + E("CLIENT-SERVER-RECORD-ELEMENT-MAPPING", E("COMPLEX-TYPE-MAPPING", csRecordTag))))))),
        Arxml.Save(model));
    }

    [Fact]
    public void CustomCheckRefusesSetNewAndTheUpperBoundRefusesAddNew()
    {
      ArxmlModel model = Arxml.Load(EmptySystem);
      SenderReceiverToSignalGroupMapping sr = (SenderReceiverToSignalGroupMapping)FirstMapping(model).DataMappings.AddNewSenderReceiverToSignalGroupMapping();
      // A fresh checks set whose only custom rule refuses creating a record type mapping, with the
      // message "no records here".
      SenderReceiverToSignalGroupMapping.TypeMappingDescriptor.TypeMappingChecks checks = new SenderReceiverToSignalGroupMapping.TypeMappingDescriptor.TypeMappingChecks();
      checks.AddCheckSetNewSenderRecRecordTypeMapping(owner => new ElementCheckResult("no records here"));
      // A second descriptor over the same sr, built on the static OpenAccessEnhanced accessors.
      // What it sets is therefore seen through sr.TypeMapping, as the last assert of the first
      // part confirms.
      SenderReceiverToSignalGroupMapping.TypeMappingDescriptor typeMapping = new SenderReceiverToSignalGroupMapping.TypeMappingDescriptor("TypeMapping", sr,
        owner => SenderReceiverToSignalGroupMapping.OpenAccessEnhancedGettypeMapping((SenderReceiverToSignalGroupMapping)owner),
        (owner, value) => SenderReceiverToSignalGroupMapping.OpenAccessEnhancedSettypeMapping((SenderReceiverToSignalGroupMapping)owner, value), checks, true, true);

      // The array kind passes because the custom rule is registered for records only.
      ISenderRecArrayTypeMapping array = typeMapping.SetNewSenderRecArrayTypeMapping();
      Assert.Equal("no records here", typeMapping.CheckSetNewSenderRecRecordTypeMapping().Message);
      ISenderRecRecordTypeMapping record;
      // A refused Try reports invalid, leaves the out value null and keeps the current value.
      Assert.False(typeMapping.TrySetNewSenderRecRecordTypeMapping(out record).IsValid);
      Assert.Null(record);
      Assert.Throws<ElementCheckException>(() => typeMapping.SetNewSenderRecRecordTypeMapping());
      // The creatable type entry for records carries the same refusal as the direct check.
      Assert.False(typeMapping.CreateableTypes.Single(c => c.Type == typeof(ISenderRecRecordTypeMapping)).Check().IsValid);
      Assert.Same(array, sr.TypeMapping.Value);

      IClientServerToSignalGroupMapping cs = FirstMapping(model).DataMappings.AddNewClientServerToSignalGroupMapping();
      // 255 record mappings fill the list. The next add is refused even though it is of the array
      // kind, so the bound counts both kinds together.
      for (int i = 0; i < 255; i++)
      {
        cs.CompositeTypeMappings.AddNewClientServerRecordTypeMapping();
      }
      Assert.False(cs.CompositeTypeMappings.CheckAddNewClientServerArrayTypeMapping().IsValid);
      Assert.Throws<ElementCheckException>(() => cs.CompositeTypeMappings.AddNewClientServerArrayTypeMapping());
      // The refused add left the count at 255.
      Assert.Equal(255, cs.CompositeTypeMappings.Count);
    }

    [Fact]
    public void CopyOfAMappingCopiesItsNestedContent()
    {
      ArxmlModel model = Arxml.Load(Sample());
      ISystemMapping mapping = FirstMapping(model);
      // A new system mapping in the same system becomes the owner of every copy.
      BaseElement target = (BaseElement)((AutosarSystem)model.Elements[0].Element).Mappings.AddNew();
      foreach (DataMapping original in mapping.DataMappings)
      {
        DataMapping copy = (DataMapping)original.Copy(target);
        Assert.Same(target, copy.Owner);
        // Equal serialised text shows that each copy holds the whole nested content of its
        // original.
        Assert.Equal(Content(original), Content(copy));
      }
      // Index 1 is the signal group mapping whose type mapping is an array, as in the first test.
      SenderReceiverToSignalGroupMapping source = (SenderReceiverToSignalGroupMapping)mapping.DataMappings[1];
      SenderReceiverToSignalGroupMapping copied = (SenderReceiverToSignalGroupMapping)source.Copy(target);
      ISenderRecArrayElementMapping sourceElement = ((ISenderRecArrayTypeMapping)source.TypeMapping.Value).ArrayElementMappings[0];
      ISenderRecArrayElementMapping copiedElement = ((ISenderRecArrayTypeMapping)copied.TypeMapping.Value).ArrayElementMappings[0];
      // The nested copies are owned by the copied tree, not by the source tree.
      Assert.Same(copied.TypeMapping.Value, ((BaseElement)copiedElement).Owner);
      Assert.Same(copiedElement, ((BaseElement)copiedElement.IndexedArrayElement.Value).Owner);
      // Changing the copy's index to 7 leaves the source's 0 unchanged, so the copy has its own
      // indexed element.
      copiedElement.IndexedArrayElement.Value.Index.Set(7);
      Assert.Equal(0, sourceElement.IndexedArrayElement.Value.Index.Value);
    }

    [Fact]
    public void NestedElementMappingsReadIndexNotationsAndDropEmptyParts()
    {
      // Hole {0} takes an optional COMPLEX-TYPE-MAPPING, {1} the index text and {2} the signal
      // name after "/S/".
      string element = "<SENDER-REC-ARRAY-ELEMENT-MAPPING>{0}<INDEXED-ARRAY-ELEMENT><INDEX>{1}</INDEX></INDEXED-ARRAY-ELEMENT>"
        + "<SYSTEM-SIGNAL-REF DEST=\"SYSTEM-SIGNAL\">/S/{2}</SYSTEM-SIGNAL-REF></SENDER-REC-ARRAY-ELEMENT-MAPPING>";
      // A record mapping that holds an array mapping whose one element has index 1 and no complex
      // type. This checks that reading recurses through both kinds.
      string nested = E("COMPLEX-TYPE-MAPPING", E("SENDER-REC-RECORD-TYPE-MAPPING", E("RECORD-ELEMENT-MAPPINGS", E("SENDER-REC-RECORD-ELEMENT-MAPPING",
        E("COMPLEX-TYPE-MAPPING", E("SENDER-REC-ARRAY-TYPE-MAPPING", E("ARRAY-ELEMENT-MAPPINGS", string.Format(element, "", "1", "Inner"))))))));
      System.Func<string, string> wrap = elements => InSystem(E("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING",
        E("TYPE-MAPPING", E("SENDER-REC-ARRAY-TYPE-MAPPING", E("ARRAY-ELEMENT-MAPPINGS", elements)))));
      // The indices are written in hex, octal with a leading zero, and binary. The second element
      // carries an empty COMPLEX-TYPE-MAPPING.
      ArxmlModel model = Arxml.Load(wrap(string.Format(element, nested, "0x1A", "Hex")
        + string.Format(element, "<COMPLEX-TYPE-MAPPING/>", "017", "Octal") + string.Format(element, "", "0b101", "Binary")));
      // Saved in decimal: 0x1A gives 26, 017 gives 15 and 0b101 gives 5. The empty
      // COMPLEX-TYPE-MAPPING is not written.
      Arxml.AssertSame(wrap(string.Format(element, nested, "26", "Hex")
        + string.Format(element, "", "15", "Octal") + string.Format(element, "", "5", "Binary")), Arxml.Save(model));
    }
  }
}
