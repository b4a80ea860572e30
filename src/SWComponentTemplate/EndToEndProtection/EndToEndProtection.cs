/*
 * Models an end-to-end protection element that can be stored through Telerik OpenAccess and read
 * from or written to XML. It holds one optional profile description, two child lists (protected
 * signal PDUs and protected variable prototypes) and one optional variation point. Each child is
 * reached through a descriptor that is built on first use. The descriptor's get, set and create
 * delegates go through the static accessor pairs further down, so reads and writes go to the state
 * manager when one is attached and to the plain fields otherwise. ReadFromXml and WriteToXml
 * handle the four children in the same fixed order after the inherited content. The static
 * constructor registers the four fields, and their field numbers are offsets 0 to 3 added to the
 * count Identifiable reports.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
  /// <summary>
  /// Describes end-to-end protections for inter ECU network communication.
  /// All end-to-end protections defined in a SYSTEM shall be collected in a package that shall be referenced to by the SYSTEM in question.
  /// Only the direct instances of &lt;code&gt;END-TO-END-PROTECTION&lt;/code&gt; are relevant!
  /// </summary>
  [ContextID(101, 500, 164)]
  [Persistent]
  public class EndToEndProtection : Identifiable, IEndToEndProtection
  {
    /// <summary>
    /// Cached descriptor for the single profile child. It stays null until EndToEndProfile is first
    /// read, and every later read returns this same object.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IEndToEndDescription> endToEndProfileDescriptor;
    /// <summary>
    /// Cached list descriptor for the protected signal PDUs, built on the first read of
    /// EndToEndProtectionISignalIPdus.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu> endToEndProtectionISignalIPdusDescriptor;
    /// <summary>
    /// Cached list descriptor for the protected variable prototypes, built on the first read of
    /// EndToEndProtectionVariablePrototypes.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEndToEndProtectionVariablePrototype> endToEndProtectionVariablePrototypesDescriptor;
    /// <summary>
    /// Cached descriptor for the optional variation point, built on the first read of
    /// VariationPoint.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="EndToEndProtection"/> class for use by the
    /// persistency framework.
    /// </summary>
    [System.Obsolete("Only ORM purposes")]
    protected EndToEndProtection() : 
            base()
    {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="EndToEndProtection"/> class.
    /// </summary>
    /// <param name="owner">The owning ARObject</param>
    public EndToEndProtection(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
            this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName((torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)owner, DefaultName, null), owner)
    {
    }
    
    /// <summary>
    /// Gets the default name ("EndToEndProtection") for the class.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        // Base text that the owner-only constructor hands to
        // ElementNameHelper.CreateNewDefaultName, together with the owner, to derive the name of a
        // new instance.
        string defaultName = "EndToEndProtection";
        return defaultName;
      }
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="EndToEndProtection"/> class.
    /// </summary>
    /// <param name="name">The name of the new instance.</param>
    /// <param name="owner">The owning instance</param>
    public EndToEndProtection(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
            base(name, owner)
    {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="EndToEndProtection"/> class based on a given source element
    /// </summary>
    /// <param name="source">The source element.</param>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy protocol used.</param>
    protected EndToEndProtection(EndToEndProtection source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }
    
    /// <summary>
    /// Builds and caches the profile descriptor on first access. Its getter delegate reads through
    /// OpenAccessEnhancedGetendToEndProfile and its setter writes through
    /// OpenAccessEnhancedSetendToEndProfile. Its factory creates a new EndToEndDescription owned by
    /// this element, and ReadFromXml relies on that factory through SetNew when no profile exists
    /// yet.
    /// </summary>
    [UncheckedGetter()]
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IEndToEndDescription> EndToEndProfile
    {
      get
      {
        // Only the first call builds the descriptor. Later calls skip this block and return the
        // cached one, so all callers on one instance share a single descriptor.
        if ((this.endToEndProfileDescriptor == null))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IEndToEndDescription, EndToEndDescription>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IEndToEndDescription, EndToEndDescription>.Checks();
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IEndToEndDescription> tmpDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IEndToEndDescription, EndToEndDescription>("EndToEndProfile", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, EndToEndDescription>)((owner) => 
                  {
                      // Casts the owner that the descriptor passes in back to this class. That
                      // lets the static accessor reach the private field, or the state manager,
                      // for that owner.
                      return OpenAccessEnhancedGetendToEndProfile(((EndToEndProtection)(owner)));
                  })), ((System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, EndToEndDescription>)((owner, value) => 
                  {
                      // Writes go through the static setter, so an attached state manager sees the
                      // assignment instead of the field being overwritten directly.
                      OpenAccessEnhancedSetendToEndProfile(((EndToEndProtection)(owner)), value);
                      
                  })), ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, EndToEndDescription>)((owner) => 
                  {
                      // Factory used when the descriptor is asked for a new profile. The new
                      // description gets this element as its owner.
                      return new EndToEndDescription(((EndToEndProtection)(owner)));
                  })), checks, true, true);
          this.endToEndProfileDescriptor = tmpDescriptor;
        }
        return this.endToEndProfileDescriptor;
      }
    }
    
    /// <summary>
    /// Built with the same lazy pattern as EndToEndProfile but as a list descriptor, with a getter
    /// and a factory and no setter delegate. The AddNew calls in ReadFromXml and the Count and
    /// enumeration in WriteToXml all go through this descriptor.
    /// </summary>
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu> EndToEndProtectionISignalIPdus
    {
      get
      {
        if ((this.endToEndProtectionISignalIPdusDescriptor == null))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>.Checks();
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu> tmpDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>("EndToEndProtectionISignalIPdus", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>>)((owner) => 
                  {
                      // With no state manager attached, the accessor returns the field's own list
                      // object, so entries added through the descriptor land in that list.
                      return OpenAccessEnhancedGetendToEndProtectionISignalIPdus(((EndToEndProtection)(owner)));
                  })), ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>)((owner) => 
                  {
                      // Each new PDU entry is created with this element as its owner before the
                      // descriptor adds it to the list.
                      return new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu(((EndToEndProtection)(owner)));
                  })), checks, true, null, ((byte)(0)), ((byte)(255)));
          this.endToEndProtectionISignalIPdusDescriptor = tmpDescriptor;
        }
        return this.endToEndProtectionISignalIPdusDescriptor;
      }
    }
    
    /// <summary>
    /// Same list pattern as the PDU descriptor, here for protected variable prototypes.
    /// </summary>
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEndToEndProtectionVariablePrototype> EndToEndProtectionVariablePrototypes
    {
      get
      {
        if ((this.endToEndProtectionVariablePrototypesDescriptor == null))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEndToEndProtectionVariablePrototype, EndToEndProtectionVariablePrototype>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEndToEndProtectionVariablePrototype, EndToEndProtectionVariablePrototype>.Checks();
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEndToEndProtectionVariablePrototype> tmpDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEndToEndProtectionVariablePrototype, EndToEndProtectionVariablePrototype>("EndToEndProtectionVariablePrototypes", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<EndToEndProtectionVariablePrototype>>)((owner) => 
                  {
                      // Reads the prototype list through its static accessor, so an unloaded list
                      // is fetched from the state manager first.
                      return OpenAccessEnhancedGetendToEndProtectionVariablePrototypes(((EndToEndProtection)(owner)));
                  })), ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, EndToEndProtectionVariablePrototype>)((owner) => 
                  {
                      // New prototype entries are created with this element as their owner.
                      return new EndToEndProtectionVariablePrototype(((EndToEndProtection)(owner)));
                  })), checks, true, null, ((byte)(0)), ((byte)(255)));
          this.endToEndProtectionVariablePrototypesDescriptor = tmpDescriptor;
        }
        return this.endToEndProtectionVariablePrototypesDescriptor;
      }
    }
    
    /// <summary>
    /// Built like EndToEndProfile but for the optional variation point. Its getter, setter and
    /// factory delegates mirror the profile ones, and only the last constructor flag differs: false
    /// here, true for the profile.
    /// </summary>
    [UncheckedGetter()]
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
    {
      get
      {
        if ((this.variationPointDescriptor == null))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
          torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> tmpDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>)((owner) => 
                  {
                      // Reads through OpenAccessEnhancedGetvariationPoint so that a field not yet
                      // loaded is resolved by the state manager.
                      return OpenAccessEnhancedGetvariationPoint(((EndToEndProtection)(owner)));
                  })), ((System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>)((owner, value) => 
                  {
                      OpenAccessEnhancedSetvariationPoint(((EndToEndProtection)(owner)), value);
                      
                  })), ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>)((owner) => 
                  {
                      // Factory behind VariationPoint.SetNew in ReadFromXml. The new variation
                      // point is owned by this element.
                      return new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((EndToEndProtection)(owner)));
                  })), checks, true, false);
          this.variationPointDescriptor = tmpDescriptor;
        }
        return this.variationPointDescriptor;
      }
    }
    
    /// <summary>
    /// Creates a new element which is a copy of this instance.
    /// </summary>
    /// <param name="newOwner">The new owner of the copied element.</param>
    /// <param name="copyProtocol">The copy protocol to use.</param>
    /// <returns>The copied element</returns>
    public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // Uses the protected copy constructor, which passes source, new owner and copy protocol to
      // the base constructor. This class's own constructor body adds nothing beyond that.
      return new EndToEndProtection(this, newOwner, copyProtocol);
    }
    
    /// <summary>
    /// Reads XML.
    /// </summary>
    /// <param name="reader">The XML reader to read from</param>
    /// <param name="header">The header of the identifiable element.</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The inherited content is read first. Each check below tests only the element the reader is
      // currently on, so the children must come in the order profile, PDU list, prototype list,
      // variation point. An element out of that order is not matched by its own check.
      base.ReadFromXml(reader, header);
      // The name is matched within the namespace of the current node, so the profile element has
      // to share the namespace of the surrounding document.
      if (reader.IsStartElement("END-TO-END-PROFILE", reader.NamespaceURI))
      {
        // Reuses an existing profile so that reading into a populated element updates it in place.
        // A new profile is created through the descriptor factory only when none exists.
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject container2 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IEndToEndDescription>)(this.EndToEndProfile)).Value));
        if ((container2 == null))
        {
          container2 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.EndToEndProfile.SetNew()));
        }
        // The profile reads its own content starting at its start tag. SkipOutToNext then moves
        // the reader on, so the list checks below see the following element.
        container2.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // If the profile element is absent, an existing profile is cleared. After the read, the
        // element matches the XML instead of keeping an old profile.
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject container3 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IEndToEndDescription>)(this.EndToEndProfile)).Value));
        if ((container3 != null))
        {
          ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IEndToEndDescription>)(this.EndToEndProfile)).Clear();
        }
      }
      ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu>)(this.EndToEndProtectionISignalIPdus)).Clear();
      // The list was cleared just above whether or not this wrapper is present, so a document
      // without the wrapper yields an empty list. For example, reading XML with two PDU children
      // into an element that held five leaves exactly two.
      if (reader.IsStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDUS", reader.NamespaceURI))
      {
        // An empty wrapper has no children and no end tag, so it is skipped at
        // once. Entering the loop would otherwise run past the wrapper.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Steps into the wrapper, and MoveToContent then skips whitespace and comments. The loop
          // therefore starts on the first child or on the wrapper's end tag.
          reader.Read();
          reader.MoveToContent();
          // Runs until the wrapper's end tag. Each pass must advance the reader past one child, or
          // the same child would be read again on every pass.
          while ((reader.NodeType != XmlNodeType.EndElement))
          {
            // Each child element, whatever its tag name, becomes a new entry added through the
            // descriptor's factory, so entries keep their document order.
            torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject child = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.EndToEndProtectionISignalIPdus.AddNew()));
            child.ReadFromXml(reader);
            // Moves past the child just read, so the loop condition next sees either the following
            // child or the wrapper's end tag.
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // Moves past the wrapper itself, so the next check sees the prototype wrapper or the
          // variation point.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IEndToEndProtectionVariablePrototype>)(this.EndToEndProtectionVariablePrototypes)).Clear();
      // Same structure as the PDU wrapper, including the shortcut for an empty element. The
      // prototype list was also cleared beforehand, so an absent wrapper leaves it empty.
      if (reader.IsStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPES", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Enters the wrapper and skips non-content nodes, so the loop starts on the first
          // prototype or on the closing tag.
          reader.Read();
          reader.MoveToContent();
          while ((reader.NodeType != XmlNodeType.EndElement))
          {
            // Every child inside the wrapper is appended as a new prototype, in document order.
            torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject child = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.EndToEndProtectionVariablePrototypes.AddNew()));
            child.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // Leaves the prototype wrapper, so the variation point check runs on the next element.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // The variation point comes last. As with the profile, an existing one is reused and read in
      // place, and one is created only when missing.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject container5 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Value));
        if ((container5 == null))
        {
          container5 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.VariationPoint.SetNew()));
        }
        container5.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // When no variation point element is present, an existing variation point is cleared, so
        // the read result matches the document.
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject container6 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Value));
        if ((container6 != null))
        {
          ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint>)(this.VariationPoint)).Clear();
        }
      }
    }
    
    /// <summary>
    /// Writes XML.
    /// </summary>
    /// <param name="writer">The XML writer to write to</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // Inherited content is written first, then the four children in the order ReadFromXml
      // expects. A write followed by a read therefore rebuilds the same structure.
      base.WriteToXml(writer);
      // Reads the field through its accessor rather than the descriptor, so an unloaded profile is
      // fetched from the state manager before the null test. A null profile writes nothing, and
      // the reader turns that back into a cleared profile.
      if ((OpenAccessEnhancedGetendToEndProfile(this) != null))
      {
        writer.WriteStartElement("END-TO-END-PROFILE");
        OpenAccessEnhancedGetendToEndProfile(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // An empty list writes no wrapper at all. The reader treats a missing wrapper as an empty
      // list, so both cases read back the same.
      if ((this.EndToEndProtectionISignalIPdus.Count > 0))
      {
        writer.WriteStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDUS");
        foreach (torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu child in this.EndToEndProtectionISignalIPdus)
        {
          // Each entry is wrapped in its own singular element around the child's content. The
          // reader accepts any child tag inside the wrapper.
          writer.WriteStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDU");
          child.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // Prototypes follow the PDUs; they too are written only when at least one exists.
      if ((this.EndToEndProtectionVariablePrototypes.Count > 0))
      {
        writer.WriteStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPES");
        foreach (EndToEndProtectionVariablePrototype child2 in this.EndToEndProtectionVariablePrototypes)
        {
          writer.WriteStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPE");
          child2.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // The variation point is written last and only when set. Like the profile, it goes through
      // the accessor so that a lazily loaded value is seen.
      if ((OpenAccessEnhancedGetvariationPoint(this) != null))
      {
        writer.WriteStartElement("VARIATION-POINT");
        ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    
    /* These are required by the new EntityDescriptors */
    [Persistent()]
    [FieldAlias("endToEndProfile")]
    private EndToEndDescription endToEndProfile;
    
    /// <summary>
    /// Starts as an empty list, so a new element without a state manager has a list to return and
    /// add to before anything is assigned.
    /// </summary>
    private IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu> endToEndProtectionISignalIPdus = new List<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>();
    
    /// <summary>
    /// Persisted with the named foreign key and starts empty, like the PDU list.
    /// </summary>
    [Persistent(ForeignKeyName = "FK_EndToEndProtectionVariablePrototype_EndToEndProtection")]
    private IList<EndToEndProtectionVariablePrototype> endToEndProtectionVariablePrototypes = new List<EndToEndProtectionVariablePrototype>();
    
    /// <summary>
    /// Holds the optional variation point and stays null when none is set.
    /// </summary>
    [Persistent()]
    [FieldAlias("variationPoint")]
    private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
    
    /// <summary>
    /// Value returned by Identifiable.OpenAccessEnhancedGetManagedFieldCount in the static
    /// constructor. Adding 0 to 3 to it gives this class's field numbers.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Number of fields this class adds, set to 4 in the static constructor.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <returns></returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static EndToEndDescription OpenAccessEnhancedGetendToEndProfile(EndToEndProtection owner)
    {
        // If a state manager is attached and the field is not loaded, the value comes from
        // GetObjectField, which also receives the current field value. In every other case,
        // including elements without a state manager, the field is returned directly.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Offset 0. For example, if Identifiable reports 10 managed fields, the profile is
            // field 10, which matches localFieldInfos[0] and case 0 below.
            int fieldNumber = (0 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount);
            if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber) == false))
            {
                return ((EndToEndDescription)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.endToEndProfile)));
            }
        }
        return owner.endToEndProfile;
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <param name="value">.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetendToEndProfile(EndToEndProtection owner, EndToEndDescription value)
    {
        // An attached state manager is handed both the old and the new value through
        // SetObjectField. Without a state manager the field is assigned directly.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (0 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount), owner.endToEndProfile, value);
        }
        else
        {
            owner.endToEndProfile = value;
        }
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <returns></returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu> OpenAccessEnhancedGetendToEndProtectionISignalIPdus(EndToEndProtection owner)
    {
        // Same load check as the profile getter, applied to the PDU list.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Offset 1. With 10 inherited fields this is field 11, matching localFieldInfos[1] and
            // case 1 in ReplaceField and ProvideField.
            int fieldNumber = (1 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount);
            if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber) == false))
            {
                return ((IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.endToEndProtectionISignalIPdus)));
            }
        }
        return owner.endToEndProtectionISignalIPdus;
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <param name="value">.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetendToEndProtectionISignalIPdus(EndToEndProtection owner, IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu> value)
    {
        // Routes a new PDU list through the state manager when one is attached, and otherwise
        // replaces the field.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (1 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount), owner.endToEndProtectionISignalIPdus, value);
        }
        else
        {
            owner.endToEndProtectionISignalIPdus = value;
        }
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <returns></returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static IList<EndToEndProtectionVariablePrototype> OpenAccessEnhancedGetendToEndProtectionVariablePrototypes(EndToEndProtection owner)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Offset 2. With 10 inherited fields this is field 12, the prototype list.
            int fieldNumber = (2 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount);
            if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber) == false))
            {
                return ((IList<EndToEndProtectionVariablePrototype>)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.endToEndProtectionVariablePrototypes)));
            }
        }
        return owner.endToEndProtectionVariablePrototypes;
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <param name="value">.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetendToEndProtectionVariablePrototypes(EndToEndProtection owner, IList<EndToEndProtectionVariablePrototype> value)
    {
        // Prototype list setter with the same two paths as the other setters.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (2 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount), owner.endToEndProtectionVariablePrototypes, value);
        }
        else
        {
            owner.endToEndProtectionVariablePrototypes = value;
        }
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <returns></returns>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(EndToEndProtection owner)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Offset 3. With 10 inherited fields this is field 13, the last one this class
            // manages.
            int fieldNumber = (3 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount);
            if ((stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber) == false))
            {
                return ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.variationPoint)));
            }
        }
        return owner.variationPoint;
    }
    
    /// <summary>
    /// The following methods will be automatically overridden when persisting via generics to wire up the specialized
    /// list descriptors.
    /// </summary>
    /// <param name="owner">.</param>
    /// <param name="value">.</param>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvariationPoint(EndToEndProtection owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
    {
        // Variation point setter. Old and new values go to the state manager when attached,
        // otherwise the field is set in place.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (3 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
        }
        else
        {
            owner.variationPoint = value;
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
        // Subtracting the inherited count turns a field number into this class's offset. For
        // example, with 10 inherited fields, field 12 gives offset 2 and replaces the prototype
        // list, while field 4 gives a negative offset and goes to the default case.
        switch ((fieldNumber - EndToEndProtection.OpenAccessEnhancedInheritedFieldCount))
        {
            case 0:
            // Stores the value supplied by the state manager straight into the field, bypassing
            // OpenAccessEnhancedSetendToEndProfile, which would send it back to the state manager.
            this.endToEndProfile = ((EndToEndDescription)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
            case 1:
            this.endToEndProtectionISignalIPdus = ((IList<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
            case 2:
            this.endToEndProtectionVariablePrototypes = ((IList<EndToEndProtectionVariablePrototype>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
            case 3:
            this.variationPoint = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
            default:
            // Offsets outside 0 to 3, including negative ones, belong to inherited fields and are
            // handled by the base class.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            break;
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
        // Counterpart of ReplaceField: it hands the raw field value for the requested offset to
        // the state manager, using the same offset arithmetic and the same fallback to the base.
        switch ((fieldNumber - EndToEndProtection.OpenAccessEnhancedInheritedFieldCount))
        {
            case 0:
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.endToEndProfile);
            break;
            case 1:
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.endToEndProtectionISignalIPdus);
            break;
            case 2:
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.endToEndProtectionVariablePrototypes);
            break;
            case 3:
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
            break;
            default:
            // Field numbers below the inherited count are provided by Identifiable.
            base.OpenAccessEnhancedProvideField(fieldNumber);
            break;
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
        // Creation delegate given to the registry. It uses the parameterless constructor that is
        // marked for ORM use only.
        return new EndToEndProtection();
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static EndToEndProtection()
    {
        // Must equal the number of entries registered below and the number of cases handled in
        // ReplaceField and ProvideField.
        OpenAccessEnhancedSlotCount = 4;
        // Read from Identifiable, so the base type's static setup decides where this class's field
        // numbers start.
        OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] localFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
        // Array positions must match the offsets used by the accessors. GetField finds each field
        // by its exact private name, so renaming a field without changing the string here makes
        // the lookup return null.
        localFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EndToEndProtection).GetField("endToEndProfile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EndToEndProfile");
        localFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EndToEndProtection).GetField("endToEndProtectionISignalIPdus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EndToEndProtectionISignalIPdus");
        localFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EndToEndProtection).GetField("endToEndProtectionVariablePrototypes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EndToEndProtectionVariablePrototypes");
        localFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EndToEndProtection).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
        System.Type localParentType = typeof(Identifiable);
        System.Type tmpParentType = null;
        // Registers this type with Identifiable as its parent type and the creation delegate
        // above. The second argument is passed as null.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EndToEndProtection), tmpParentType, localFieldInfos, localParentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EndToEndProtection.OpenAccessEnhancedCreateInstance));
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
        // Total number of managed fields up to and including this class; for example, 10 inherited
        // fields give 14. A subclass following the same pattern would use this as its inherited
        // count.
        return (4 + EndToEndProtection.OpenAccessEnhancedInheritedFieldCount);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
        // Builds a blank instance through the parameterless constructor, attaches the given state
        // manager, then resets the flags, in that order.
        EndToEndProtection localInstance = new EndToEndProtection();
        localInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
        localInstance.OpenAccessEnhancedReplaceFlags();
        return localInstance;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
        // Same construction as the overload above, without an object identity.
        EndToEndProtection localInstance = new EndToEndProtection();
        localInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
        localInstance.OpenAccessEnhancedReplaceFlags();
        return localInstance;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
        // Only casts the base clone to this type; this class adds no per-field handling of its
        // own.
        EndToEndProtection tmpNew = ((EndToEndProtection)(base.OpenAccessEnhancedMemberwiseClone()));
        return tmpNew;
    }
}
}
