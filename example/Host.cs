// The host's part of the library: the AUTOSAR root with its packages, the ARXML file, and the
// choice of each packaged element's class by its tag. The modelling host does this in the
// product; the example does it just far enough to run the library's jobs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using AutosarSystem = torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.System;

namespace Example
{
  /// <summary>An ARXML file: the elements stored in it.</summary>
  public class ArFile : IARFile
  {
    /// <summary>
    /// The file's element collection is created with the file itself, which ARFileElements is given
    /// as its owner.
    /// </summary>
    public ArFile(string path)
    {
      this.Path = path;
      this.ArElementRef = new ARFileElements(this);
    }

    public string Path { get; private set; }

    public ICollection<torneTec.SystemDesk.Entities.EntityFoundation.IARElement> ArElementRef { get; private set; }
  }

  /// <summary>An AR-PACKAGE (or, without a name, the AUTOSAR root): the owner of packaged elements.</summary>
  public class Package : ARElement
  {
    /// <summary>
    /// Each AR-PACKAGE gets its short name from the file and the package or root above it as owner;
    /// ArxmlModel builds the root as Package(null, null).
    /// </summary>
    public Package(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Used by CreateElementForCopy, so a copied package stays a Package.
    /// </summary>
    protected Package(Package source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Package(this, newOwner, copyProtocol);
    }
  }

  /// <summary>A packaged element read from the file, with the tag it was read under.</summary>
  public class PackagedElement
  {
    /// <summary>
    /// Write uses this tag as the element's start tag, because the element's WriteToXml writes only
    /// what lies inside that tag.
    /// </summary>
    public string Tag;
    public ARElement Element;
  }

  /// <summary>An ARXML file read into the library's elements.</summary>
  public class ArxmlModel
  {
    /// <summary>The kinds of packaged elements the library holds, by tag.</summary>
    public static readonly Dictionary<string, Func<string, BaseElement, ARElement>> Kinds = new Dictionary<string, Func<string, BaseElement, ARElement>>
    {
      { "SYSTEM", (name, owner) => new AutosarSystem(name, owner) },
      { "END-TO-END-PROTECTION-SET", (name, owner) => new EndToEndProtectionSet(name, owner) },
      { "HW-ELEMENT", (name, owner) => new HwElement(name, owner) },
      { "HW-TYPE", (name, owner) => new HwType(name, owner) },
      { "HW-CATEGORY", (name, owner) => new HwCategory(name, owner) },
      { "FLAT-MAP", (name, owner) => new FlatMap(name, owner) },
      { "ALIAS-NAME-SET", (name, owner) => new AliasNameSet(name, owner) },
    };

    /// <summary>
    /// Name and value of each attribute on the root start tag, in file order, such as xmlns or
    /// xmlns:xsi; Write rebuilds the AUTOSAR start tag from them.
    /// </summary>
    private readonly List<KeyValuePair<string, string>> rootAttributes = new List<KeyValuePair<string, string>>();

    public ArxmlModel(string path)
    {
      this.File = new ArFile(path);
      this.Root = new Package(null, null);
      // The root and the file point at each other: the root's ArFileRef names the file, and the
      // file's element collection holds the root.
      this.Root.ArFileRef.Set(this.File);
      this.File.ArElementRef.Add(this.Root);
    }

    public ArFile File { get; private set; }

    public Package Root { get; private set; }

    /// <summary>The packaged elements in file order; those of other kinds are not among them.</summary>
    public List<PackagedElement> Elements { get; } = new List<PackagedElement>();

    /// <summary>The tags of the packaged elements of kinds the library does not hold.</summary>
    public List<string> Skipped { get; } = new List<string>();

    /// <summary>
    /// Reads the root start tag's attributes, steps into it and, when its first child is
    /// AR-PACKAGES, builds the package tree under Root; a root with other or no children yields a
    /// model holding only the root.
    /// </summary>
    public static ArxmlModel Read(string path)
    {
      ArxmlModel model = new ArxmlModel(path);
      using (XmlReader reader = XmlReader.Create(path, new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true }))
      {
        reader.MoveToContent();
        if (reader.MoveToFirstAttribute())
        {
          do
          {
            model.rootAttributes.Add(new KeyValuePair<string, string>(reader.Name, reader.Value));
          }
          while (reader.MoveToNextAttribute());
          // Moves the reader from the last attribute back to the element, which ReadStartElement
          // needs.
          reader.MoveToElement();
        }
        reader.ReadStartElement();
        reader.MoveToContent();
        // Passing the reader's own namespace matches AR-PACKAGES by local name in whatever
        // namespace it has.
        if (reader.IsStartElement("AR-PACKAGES", reader.NamespaceURI))
        {
          model.ReadPackages(reader, model.Root);
        }
      }
      return model;
    }

    /// <summary>
    /// Entered on an AR-PACKAGES start tag; each AR-PACKAGE in it becomes a Package under owner,
    /// its ELEMENTS go into Elements or Skipped, and nested AR-PACKAGES recurse with the new
    /// package as owner.
    /// </summary>
    private void ReadPackages(XmlReader reader, BaseElement owner)
    {
      if (reader.IsEmptyElement)
      {
        reader.SkipOutToNext();
        return;
      }
      reader.Read();
      // The header covers the AR-PACKAGE start tag and SHORT-NAME; the loop runs until
      // ReadIdentifiableHeader returns null.
      IdentifiableHeader header = reader.ReadIdentifiableHeader();
      while (header != null)
      {
        Package package = new Package(header.ShortName, owner);
        // ELEMENTS is looked for only right after the header, so it has to come before any nested
        // AR-PACKAGES, which is the order WritePackages uses.
        if (reader.IsStartElement("ELEMENTS", reader.NamespaceURI))
        {
          if (!reader.IsEmptyElement)
          {
            reader.Read();
            IdentifiableHeader elementHeader = reader.ReadIdentifiableHeader();
            while (elementHeader != null)
            {
              Func<string, BaseElement, ARElement> create;
              // The header's element name picks the class from Kinds; for example SYSTEM creates
              // an AutosarSystem with the header's short name, owned by this package.
              if (Kinds.TryGetValue(elementHeader.ElementName, out create))
              {
                ARElement element = create(elementHeader.ShortName, package);
                try
                {
                  element.ReadFromXml(reader, elementHeader);
                }
                catch (ElementCheckException e)
                {
                  // Prefixes the message with tag and short name, so a failure in a SYSTEM named
                  // Sys reads "SYSTEM Sys: " followed by the inner message.
                  throw new ElementCheckException(new ElementCheckResult(elementHeader.ElementName + " " + elementHeader.ShortName + ": " + e.Message));
                }
                // Only elements of known kinds are recorded, in file order, which is the order
                // Write emits them in within each package.
                this.Elements.Add(new PackagedElement { Tag = elementHeader.ElementName, Element = element });
              }
              else
              {
                // Unknown kinds keep only their tag; their content is stepped over and Write does
                // not put them back.
                this.Skipped.Add(elementHeader.ElementName);
                // Steps over the element's children one by one until the reader stands on an end
                // tag.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                  reader.SkipOutToNext();
                }
              }
              reader.SkipOutToNext();
              elementHeader = reader.ReadIdentifiableHeader();
            }
          }
          reader.SkipOutToNext();
        }
        if (reader.IsStartElement("AR-PACKAGES", reader.NamespaceURI))
        {
          this.ReadPackages(reader, package);
        }
        reader.SkipOutToNext();
        header = reader.ReadIdentifiableHeader();
      }
      reader.SkipOutToNext();
    }

    public void Write(string path)
    {
      using (XmlWriter writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
      {
        this.Write(writer);
      }
    }

    public void Write(XmlWriter writer)
    {
      // Default namespace for a root that carried no xmlns attribute, as in a model built by the
      // constructor and never read.
      string ns = "http://autosar.org/schema/r4.0";
      foreach (KeyValuePair<string, string> attribute in this.rootAttributes)
      {
        if (attribute.Key == "xmlns")
        {
          ns = attribute.Value;
        }
      }
      writer.WriteStartDocument();
      writer.WriteStartElement("AUTOSAR", ns);
      foreach (KeyValuePair<string, string> attribute in this.rootAttributes)
      {
        // xmlns:xsi becomes a namespace declaration for prefix xsi; 6 is the length of "xmlns:".
        if (attribute.Key.StartsWith("xmlns:"))
        {
          writer.WriteAttributeString("xmlns", attribute.Key.Substring(6), null, attribute.Value);
        }
        else if (attribute.Key.Contains(":"))
        {
          // For a prefixed name such as xsi:schemaLocation the prefix is xsi, the local name
          // schemaLocation and the namespace the one declared by xmlns:xsi.
          string prefix = attribute.Key.Substring(0, attribute.Key.IndexOf(':'));
          writer.WriteAttributeString(prefix, attribute.Key.Substring(prefix.Length + 1), this.NamespaceOf(prefix), attribute.Value);
        }
        else if (attribute.Key != "xmlns")
        {
          writer.WriteAttributeString(attribute.Key, attribute.Value);
        }
      }
      this.WritePackages(writer, this.Root);
      writer.WriteEndElement();
      writer.WriteEndDocument();
    }

    /// <summary>
    /// Finds the namespace the root declared for prefix; null when no xmlns:prefix attribute was
    /// read.
    /// </summary>
    private string NamespaceOf(string prefix)
    {
      foreach (KeyValuePair<string, string> attribute in this.rootAttributes)
      {
        if (attribute.Key == "xmlns:" + prefix)
        {
          return attribute.Value;
        }
      }
      return null;
    }

    private void WritePackages(XmlWriter writer, BaseElement owner)
    {
      // Gathers owner's Package children; a package without subpackages gets no AR-PACKAGES
      // wrapper at all.
      List<Package> packages = new List<Package>();
      foreach (BaseElement child in owner.Children)
      {
        if (child is Package)
        {
          packages.Add((Package)child);
        }
      }
      if (packages.Count == 0)
      {
        return;
      }
      writer.WriteStartElement("AR-PACKAGES");
      foreach (Package package in packages)
      {
        writer.WriteStartElement("AR-PACKAGE");
        package.WriteToXml(writer);
        // Elements are matched to their package by owner, so each package's elements keep the
        // relative order they have in Elements.
        List<PackagedElement> elements = this.Elements.FindAll(e => e.Element.Owner == package);
        if (elements.Count > 0)
        {
          writer.WriteStartElement("ELEMENTS");
          foreach (PackagedElement element in elements)
          {
            writer.WriteStartElement(element.Tag);
            element.Element.WriteToXml(writer);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
        // Nested packages follow ELEMENTS inside the same AR-PACKAGE, the order ReadPackages
        // expects.
        this.WritePackages(writer, package);
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }
  }
}
