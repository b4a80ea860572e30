/*
 * Tests hardware element descriptions, end-to-end protection sets and flat maps. Numbers are read
 * in hex, octal and binary and written in decimal. Pin groups interleave pins and sub-groups in
 * one mixed-content order. Rereading XML into an existing element keeps children matched by short
 * name. Descriptor checks enforce patterns, lengths and multiplicities, and references resolve by
 * path and survive copying. Pins and Profile are format templates whose holes take number text.
 * Element finds a loaded element by short name and type, and Reread feeds an XML string to an
 * existing element. Described is a minimal concrete subclass of HwDescriptionEntity, used to write
 * and reread attribute values.
 */
using System.IO;
using System.Linq;
using System.Xml;
using Example;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace Autosar403Entities.Tests
{
  /// <summary>The ECU resource template, the E2E protection set and the flat map, driven as the host drives them.</summary>
  public class EcuResourceTests
  {
    /// <summary>
    /// Group A holds pin P1, then sub-group Sub with pin S1, then pin P2, so pins and a group are
    /// interleaved. Group B is empty. The holes are P1's, S1's and P2's pin numbers, in that order.
    /// </summary>
    private const string Pins = "<HW-ELEMENT><SHORT-NAME>Ecu</SHORT-NAME><HW-PIN-GROUPS><HW-PIN-GROUP><SHORT-NAME>A</SHORT-NAME><HW-PIN-GROUP-CONTENT>"
      + "<HW-PIN><SHORT-NAME>P1</SHORT-NAME><PIN-NUMBER>{0}</PIN-NUMBER></HW-PIN>"
      + "<HW-PIN-GROUP><SHORT-NAME>Sub</SHORT-NAME><HW-PIN-GROUP-CONTENT><HW-PIN><SHORT-NAME>S1</SHORT-NAME><PIN-NUMBER>{1}</PIN-NUMBER></HW-PIN></HW-PIN-GROUP-CONTENT></HW-PIN-GROUP>"
      + "<HW-PIN><SHORT-NAME>P2</SHORT-NAME><PIN-NUMBER>{2}</PIN-NUMBER></HW-PIN>"
      + "</HW-PIN-GROUP-CONTENT></HW-PIN-GROUP><HW-PIN-GROUP><SHORT-NAME>B</SHORT-NAME></HW-PIN-GROUP></HW-PIN-GROUPS></HW-ELEMENT>";

    /// <summary>
    /// Holes {0} and {1} are the two data ids, {2} the data id mode and {3} the counter offset.
    /// </summary>
    private const string Profile = "<END-TO-END-PROTECTION-SET><SHORT-NAME>Set</SHORT-NAME><END-TO-END-PROTECTIONS><END-TO-END-PROTECTION><SHORT-NAME>Speed</SHORT-NAME>"
      + "<END-TO-END-PROFILE><CATEGORY>PROFILE_01</CATEGORY><DATA-IDS><DATA-ID>{0}</DATA-ID><DATA-ID>{1}</DATA-ID></DATA-IDS><DATA-ID-MODE>{2}</DATA-ID-MODE>"
      + "<COUNTER-OFFSET>{3}</COUNTER-OFFSET></END-TO-END-PROFILE></END-TO-END-PROTECTION></END-TO-END-PROTECTIONS></END-TO-END-PROTECTION-SET>";

    [Fact]
    public void CustomNumbersAreReadInEveryNotationAndWrittenSoThatTheyReadAgain()
    {
      // 0x1F gives 31, 0b101 gives 5 and -2 stays; 0x10 gives 16, 017 gives 15, 0B11 gives 3 with
      // an upper-case prefix, and 8 stays. The next line expects these decimal forms.
      ArxmlModel model = Arxml.Load(string.Format(Pins, "0x1F", "0b101", "-2") + string.Format(Profile, "0x10", "017", "0B11", "8"));
      Arxml.AssertSame(string.Format(Pins, "31", "5", "-2") + string.Format(Profile, "16", "15", "3", "8"), Arxml.Save(model));
      HwPinGroupContent content = (HwPinGroupContent)Element<HwElement>(model, "Ecu").HwPinGroups[0].HwPinGroupContent.Value;
      Assert.Equal(31, content.HwPin[0].PinNumber.Value);
      EndToEndDescription profile = (EndToEndDescription)Element<EndToEndProtectionSet>(model, "Set").EndToEndProtections[0].EndToEndProfile.Value;
      Assert.Equal(new uint[] { 16, 15 }, profile.DataIds.ToArray());
      Assert.Equal(3u, profile.DataIdMode.Value);
    }

    [Fact]
    public void NestedPinGroupsKeepTheirInterleavedOrderThroughEditsAndCopies()
    {
      ArxmlModel model = Arxml.Load(string.Format(Pins, "1", "2", "3"));
      HwElement ecu = Element<HwElement>(model, "Ecu");
      HwPinGroupContent content = (HwPinGroupContent)ecu.HwPinGroups[0].HwPinGroupContent.Value;
      // MixedContent keeps document order across the two typed lists HwPin and HwPinGroup.
      Assert.Equal(new[] { "P1", "Sub", "P2" }, content.MixedContent.Select(m => ((IReferrable)m.Value).ShortName.Value));

      IHwPinGroup added = content.HwPinGroup.AddNew();
      content.HwPin.Remove(content.HwPin[0]);
      // Removing P1 leaves Sub and P2, and the added group comes last. That gives HwPinGroup,
      // HwPin, HwPinGroup.
      Assert.Equal(new[] { "HwPinGroup", "HwPin", "HwPinGroup" }, content.MixedContent.Select(m => m.ArAttribute));
      Assert.Same(added, content.MixedContent.Last().Value);

      // The copy goes to the same owner. The asserts show that its mixed content points at its own
      // copied children in the same order.
      HwElement copy = (HwElement)ecu.Copy(ecu.Owner);
      HwPinGroupContent copied = (HwPinGroupContent)copy.HwPinGroups[0].HwPinGroupContent.Value;
      Assert.Equal(new object[] { copied.HwPinGroup[0], copied.HwPin[0], copied.HwPinGroup[1] }, copied.MixedContent.Select(m => m.Value));
      Assert.Equal(3, copied.Children.Count());
      // No copied mixed-content entry is a child of the source content.
      Assert.DoesNotContain(copied.MixedContent, m => content.Children.Contains((BaseElement)m.Value));
    }

    [Fact]
    public void RereadKeepsChildrenByShortNameAndRemovesTheUntouchedOnes()
    {
      ArxmlModel model = Arxml.Load(string.Format(Pins, "1", "2", "3")
        + "<HW-CATEGORY><SHORT-NAME>Cat</SHORT-NAME><HW-ATTRIBUTE-DEFS><HW-ATTRIBUTE-DEF><SHORT-NAME>Clock</SHORT-NAME><HW-ATTRIBUTE-LITERALS>"
        + "<HW-ATTRIBUTE-LITERAL-DEF><SHORT-NAME>Slow</SHORT-NAME></HW-ATTRIBUTE-LITERAL-DEF><HW-ATTRIBUTE-LITERAL-DEF><SHORT-NAME>Fast</SHORT-NAME></HW-ATTRIBUTE-LITERAL-DEF>"
        + "</HW-ATTRIBUTE-LITERALS></HW-ATTRIBUTE-DEF><HW-ATTRIBUTE-DEF><SHORT-NAME>Volt</SHORT-NAME></HW-ATTRIBUTE-DEF></HW-ATTRIBUTE-DEFS></HW-CATEGORY>"
        + "<FLAT-MAP><SHORT-NAME>Flat</SHORT-NAME><INSTANCES><FLAT-INSTANCE-DESCRIPTOR><SHORT-NAME>I1</SHORT-NAME></FLAT-INSTANCE-DESCRIPTOR>"
        + "<FLAT-INSTANCE-DESCRIPTOR><SHORT-NAME>I2</SHORT-NAME></FLAT-INSTANCE-DESCRIPTOR></INSTANCES></FLAT-MAP>");
      HwElement ecu = Element<HwElement>(model, "Ecu");
      IHwPinGroup a = ecu.HwPinGroups[0];
      IHwPinGroup b = ecu.HwPinGroups[1];
      // The reread lists C before A and leaves out B.
      Reread(ecu, "<HW-ELEMENT><SHORT-NAME>Ecu</SHORT-NAME><HW-PIN-GROUPS><HW-PIN-GROUP><SHORT-NAME>C</SHORT-NAME></HW-PIN-GROUP>"
        + "<HW-PIN-GROUP><SHORT-NAME>A</SHORT-NAME></HW-PIN-GROUP></HW-PIN-GROUPS></HW-ELEMENT>");
      // A keeps first place even though the reread lists C first, and C, the new group, follows
      // it.
      Assert.Equal(new[] { "A", "C" }, ecu.HwPinGroups.Select(g => g.ShortName.Value));
      Assert.Same(a, ecu.HwPinGroups[0]);
      // A's content is not in the reread, so it is cleared, while A itself is kept.
      Assert.Null(a.HwPinGroupContent.Value);
      Assert.DoesNotContain((BaseElement)b, ecu.Children);

      HwCategory category = Element<HwCategory>(model, "Cat");
      IHwAttributeDef clock = category.HwAttributeDefs[0];
      IHwAttributeLiteralDef fast = clock.HwAttributeLiterals[1];
      // Only Clock and, under it, Fast remain in the reread. Slow and Volt are dropped.
      Reread(category, "<HW-CATEGORY><SHORT-NAME>Cat</SHORT-NAME><HW-ATTRIBUTE-DEFS><HW-ATTRIBUTE-DEF><SHORT-NAME>Clock</SHORT-NAME><HW-ATTRIBUTE-LITERALS>"
        + "<HW-ATTRIBUTE-LITERAL-DEF><SHORT-NAME>Fast</SHORT-NAME></HW-ATTRIBUTE-LITERAL-DEF></HW-ATTRIBUTE-LITERALS></HW-ATTRIBUTE-DEF></HW-ATTRIBUTE-DEFS></HW-CATEGORY>");
      Assert.Same(clock, category.HwAttributeDefs.Single());
      Assert.Same(fast, clock.HwAttributeLiterals.Single());
      // Slow is gone from Clock's children, not only from the typed list.
      Assert.Equal(new BaseElement[] { (BaseElement)fast }, clock.Children);

      FlatMap flat = Element<FlatMap>(model, "Flat");
      IFlatInstanceDescriptor i2 = flat.Instances[1];
      // I2 is kept as the same object and takes the ROLE from the reread. I1 is removed.
      Reread(flat, "<FLAT-MAP><SHORT-NAME>Flat</SHORT-NAME><INSTANCES><FLAT-INSTANCE-DESCRIPTOR><SHORT-NAME>I2</SHORT-NAME><ROLE>Speed</ROLE></FLAT-INSTANCE-DESCRIPTOR></INSTANCES></FLAT-MAP>");
      Assert.Same(i2, flat.Instances.Single());
      Assert.Equal("Speed", i2.Role.Value);
      Assert.Single(flat.Children);
    }

    [Fact]
    public void DescriptorsRefuseWhatThePatternsLengthsAndMultiplicitiesForbid()
    {
      ArxmlModel model = Arxml.Load("<HW-ELEMENT><SHORT-NAME>Ecu</SHORT-NAME></HW-ELEMENT><HW-ELEMENT><SHORT-NAME>Mcu</SHORT-NAME></HW-ELEMENT>");
      HwElement ecu = Element<HwElement>(model, "Ecu");
      IHwElementConnector connector = ecu.HwElementConnections.AddNew();
      // Removing the only reference is refused.
      connector.HwElementRefs.Add(ecu);
      Assert.False(connector.HwElementRefs.TryRemove(ecu).IsValid);
      connector.HwElementRefs.Add(Element<HwElement>(model, "Mcu"));
      // A third reference, here ecu again, is refused: Try reports it, Add throws, and the count
      // stays at two.
      Assert.False(connector.HwElementRefs.TryAdd(ecu).IsValid);
      Assert.Throws<ElementCheckException>(() => connector.HwElementRefs.Add(ecu));
      Assert.Equal(2, connector.HwElementRefs.Count);

      HwPinGroupContent content = (HwPinGroupContent)ecu.HwPinGroups.AddNew().HwPinGroupContent.SetNew();
      // 255 pins fill the list, and the 256th is refused by both the check and AddNew.
      for (int i = 0; i < 255; i++)
      {
        content.HwPin.AddNew();
      }
      Assert.False(content.HwPin.CheckAddNew().IsValid);
      Assert.Throws<ElementCheckException>(() => content.HwPin.AddNew());

      FlatMap flat = new FlatMap(model.Root);
      IFlatInstanceDescriptor instance = flat.Instances.AddNew();
      // A flat map made directly on the root refuses to lose its only instance.
      Assert.Throws<ElementCheckException>(() => flat.Instances.Remove(instance));
      // A role starting with a digit is refused and the empty string is accepted. "R" plus 127
      // x's, 128 characters, is refused.
      Assert.False(instance.Role.TrySet("1st").IsValid);
      Assert.True(instance.Role.TrySet("").IsValid);
      Assert.False(instance.Role.TrySet("R" + new string('x', 127)).IsValid);
      IAliasNameAssignment alias = new AliasNameSet(model.Root).AliasNames.AddNew();
      // Short labels are accepted up to 255 characters and refused at 256.
      Assert.False(alias.ShortLabel.TrySet(new string('x', 256)).IsValid);
      Assert.True(alias.ShortLabel.TrySet(new string('x', 255)).IsValid);

      IHwAttributeValue value = ecu.HwAttributeValues.AddNew();
      Assert.Throws<ElementCheckException>(() => value.Vt.Set(new string('v', 256)));
      IEndToEndProtection protection = new EndToEndProtectionSet(model.Root).EndToEndProtections.AddNew();
      EndToEndDescription profile = (EndToEndDescription)protection.EndToEndProfile.SetNew();
      // The same 256-character limit applies to Vt above and to the profile category here.
      Assert.False(profile.Category.TrySet(new string('c', 256)).IsValid);
      // 255 data ids are accepted, and the 256th, value 255, is refused.
      for (uint i = 0; i < 255; i++)
      {
        profile.DataIds.Add(i);
      }
      Assert.False(profile.DataIds.TryAdd(255).IsValid);
      IEndToEndProtectionVariablePrototype prototype = protection.EndToEndProtectionVariablePrototypes.AddNew();
      // A double underscore is refused and a single one accepted.
      Assert.False(prototype.ShortLabel.TrySet("a__b").IsValid);
      Assert.True(prototype.ShortLabel.TrySet("a_b").IsValid);
    }

    [Fact]
    public void ReferencesResolveByPathAndThoseSetFromElementsExportTheirPath()
    {
      // The reference paths run package, element, pin group, sub-group, pin, so S1 is
      // /Pkg/Ecu/A/Sub/S1. The saved paths below show that the loaded elements sit in package Pkg.
      ArxmlModel model = Arxml.Load(string.Format(Pins, "1", "2", "3") + "<HW-TYPE><SHORT-NAME>T</SHORT-NAME></HW-TYPE>"
        + "<HW-CATEGORY><SHORT-NAME>Cat</SHORT-NAME></HW-CATEGORY><FLAT-MAP><SHORT-NAME>Flat</SHORT-NAME><INSTANCES><FLAT-INSTANCE-DESCRIPTOR><SHORT-NAME>I1</SHORT-NAME></FLAT-INSTANCE-DESCRIPTOR></INSTANCES></FLAT-MAP>"
        + "<ALIAS-NAME-SET><SHORT-NAME>Names</SHORT-NAME><ALIAS-NAMES><ALIAS-NAME-ASSIGNMENT><SHORT-LABEL>Alias</SHORT-LABEL>"
        + "<IDENTIFIABLE-REF DEST=\"HW-PIN\">/Pkg/Ecu/A/Sub/S1</IDENTIFIABLE-REF><FLAT-INSTANCE-REF DEST=\"FLAT-INSTANCE-DESCRIPTOR\">/Pkg/Flat/I1</FLAT-INSTANCE-REF></ALIAS-NAME-ASSIGNMENT></ALIAS-NAMES></ALIAS-NAME-SET>");
      HwElement ecu = Element<HwElement>(model, "Ecu");
      HwPinGroupContent content = (HwPinGroupContent)ecu.HwPinGroups[0].HwPinGroupContent.Value;
      IAliasNameAssignment alias = Element<AliasNameSet>(model, "Names").AliasNames[0];
      // Both path references resolve to the loaded objects themselves.
      Assert.Same(Element<FlatMap>(model, "Flat").Instances[0], alias.FlatInstanceRef.Value);
      Assert.Same(content.HwPinGroup[0].HwPinGroupContent.Value.HwPin[0], alias.IdentifiableRef.Value);

      ecu.HwTypeRef.Set(Element<HwType>(model, "T"));
      ecu.HwCategoryRefs.Add(Element<HwCategory>(model, "Cat"));
      IHwPinConnector link = ecu.HwElementConnections.AddNew().HwPinConnections.AddNew();
      link.HwPinRefs.Add(content.HwPin[0]);
      link.HwPinRefs.Add(content.HwPinGroup[0].HwPinGroupContent.Value.HwPin[0]);
      string saved = Arxml.Save(model);
      // References set from objects are saved with the element's kind as DEST and its path built
      // from short names.
      Assert.Contains("<HW-TYPE-REF DEST=\"HW-TYPE\">/Pkg/T</HW-TYPE-REF><HW-CATEGORY-REFS><HW-CATEGORY-REF DEST=\"HW-CATEGORY\">/Pkg/Cat</HW-CATEGORY-REF></HW-CATEGORY-REFS>", saved);
      Assert.Contains("<HW-PIN-REFS><HW-PIN-REF DEST=\"HW-PIN\">/Pkg/Ecu/A/P1</HW-PIN-REF><HW-PIN-REF DEST=\"HW-PIN\">/Pkg/Ecu/A/Sub/S1</HW-PIN-REF></HW-PIN-REFS>", saved);

      // The copy goes into a new package named Copies.
      HwElement copy = (HwElement)ecu.Copy(new Package("Copies", model.Root));
      HwPinGroupContent copied = (HwPinGroupContent)copy.HwPinGroups[0].HwPinGroupContent.Value;
      IHwPinConnector copiedLink = copy.HwElementConnections[0].HwPinConnections[0];
      // The copied link points at the copied pin, not at the original.
      Assert.Same(copied.HwPin[0], copiedLink.HwPinRefs[0]);
      // The export path of the copied reference follows the copy's place under Copies.
      Assert.Equal("/Copies/Ecu/A/Sub/S1", copiedLink.HwPinRefs.References.Last().ReferenceState.ExportInformation.Path);
      // A reference to an element outside the copied tree still points at the original T.
      Assert.Same(Element<HwType>(model, "T"), copy.HwTypeRef.Value);
    }

    [Fact]
    public void AnEmptyAttributeValueReadsBackAsAValue()
    {
      ArxmlModel model = Arxml.Load("");
      Described written = new Described(model.Root);
      // The first value is left without Vt.
      written.HwAttributeValues.AddNew();
      written.HwAttributeValues.AddNew().Vt.Set("x");

      Described read = new Described(model.Root);
      Reread(read, Arxml.Content(written));

      // Both values are read back. The empty one becomes a value whose Vt is null rather than
      // being skipped.
      Assert.Equal(new string[] { null, "x" }, read.HwAttributeValues.Select(v => v.Vt.Value));
    }

    private static T Element<T>(ArxmlModel model, string shortName)
    {
      // Single throws when no element, or more than one, has that short name and type.
      return model.Elements.Select(e => e.Element).Where(e => e.ShortName.Value == shortName).OfType<T>().Single();
    }

    private static void Reread(BaseElement element, string xml)
    {
      // Ignoring whitespace keeps formatting text out of the reader's nodes. MoveToContent places
      // the reader on the root element before ReadFromXml.
      using (XmlReader reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { IgnoreWhitespace = true }))
      {
        reader.MoveToContent();
        element.ReadFromXml(reader);
      }
    }

    /// <summary>A host's own kind of hardware description; the library holds none.</summary>
    private class Described : HwDescriptionEntity
    {
      public Described(BaseElement owner) : base(owner)
      {
      }

      private Described(Described source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }

      /// <summary>
      /// Copy creates the new element through this override, so copying a Described yields a
      /// Described built by the private copy constructor.
      /// </summary>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
        return new Described(this, newOwner, copyProtocol);
      }
    }
  }
}
