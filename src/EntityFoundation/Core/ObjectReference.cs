using System.Collections.Generic;
using System.Text;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// A reference to an element: set from the element itself, or from an ARXML path with its DEST
  /// (and BASE), which is resolved against the model of the referring element.
  /// </summary>
  public class ObjectReference
  {
    private BaseElement target;

    [System.Obsolete("Only ORM purposes")]
    protected ObjectReference()
    {
    }

    public ObjectReference(BaseElement target)
    {
      this.target = target;
    }

    public ObjectReference(string path, string dest, string basePath)
    {
      this.Path = path;
      this.Dest = dest;
      this.Base = basePath;
    }

    public ObjectReference(ObjectReference source)
    {
      this.target = source.target;
      this.Path = source.Path;
      this.Dest = source.Dest;
      this.Base = source.Base;
    }

    /// <summary>The path as read from ARXML; null for a reference set from an element.</summary>
    public string Path { get; private set; }

    public string Dest { get; private set; }

    public string Base { get; private set; }

    public BaseElement Target
    {
      get { return this.target; }
      set { this.target = value; }
    }

    public ObjectReferenceState ReferenceState
    {
      get { return new ObjectReferenceState(this); }
    }

    /// <summary>The target, looked up by path in the model that <paramref name="context"/> stands in.</summary>
    public BaseElement Resolve(BaseElement context)
    {
      if (this.target == null && !string.IsNullOrEmpty(this.Path) && context != null)
      {
        BaseElement root = context;
        while (root.Owner != null)
        {
          root = root.Owner;
        }
        this.target = Find(root, this.Path.Trim('/').Split('/'), 0);
      }
      return this.target;
    }

    private static BaseElement Find(BaseElement element, string[] names, int index)
    {
      foreach (BaseElement child in element.Children)
      {
        string name = ShortNameOf(child);
        if (name == null)
        {
          BaseElement found = Find(child, names, index);
          if (found != null)
          {
            return found;
          }
        }
        else if (name == names[index])
        {
          return index == names.Length - 1 ? child : Find(child, names, index + 1);
        }
      }
      return null;
    }

    internal static string ShortNameOf(BaseElement element)
    {
      IShortNamed named = element as IShortNamed;
      return named == null ? null : named.ShortNameText;
    }

    /// <summary>The ARXML path of an element: the short names of it and its named owners.</summary>
    public static string PathOf(BaseElement element)
    {
      List<string> names = new List<string>();
      for (BaseElement current = element; current != null; current = current.Owner)
      {
        string name = ShortNameOf(current);
        if (name != null)
        {
          names.Insert(0, name);
        }
      }
      StringBuilder path = new StringBuilder();
      foreach (string name in names)
      {
        path.Append('/').Append(name);
      }
      return path.ToString();
    }

    /// <summary>The ARXML DEST of an element: its class name in XML spelling.</summary>
    public static string DestOf(BaseElement element)
    {
      return XmlNames.ToXmlName(element.GetType().Name);
    }
  }

  /// <summary>An element that has a short name and so a place in ARXML paths.</summary>
  public interface IShortNamed
  {
    string ShortNameText { get; }
  }

  /// <summary>What a reference stands for at the moment.</summary>
  public class ObjectReferenceState
  {
    private readonly ObjectReference reference;

    public ObjectReferenceState(ObjectReference reference)
    {
      this.reference = reference;
    }

    public ARPathExportInformation ExportInformation
    {
      get
      {
        BaseElement target = this.reference.Target;
        if (target == null)
        {
          return new ARPathExportInformation(this.reference.Path, this.reference.Dest, this.reference.Base);
        }
        return new ARPathExportInformation(ObjectReference.PathOf(target), ObjectReference.DestOf(target), null);
      }
    }
  }

  /// <summary>What ARXML export writes for a reference.</summary>
  public class ARPathExportInformation
  {
    public ARPathExportInformation(string path, string dest, string basePath)
    {
      this.Path = path;
      this.Dest = dest;
      this.Base = basePath;
    }

    public string Path { get; private set; }

    public string Dest { get; private set; }

    public string Base { get; private set; }
  }

  /// <summary>Class and property names in their ARXML spelling.</summary>
  public static class XmlNames
  {
    /// <summary>"HwPinGroup" gives "HW-PIN-GROUP", "ECUMapping" gives "ECU-MAPPING".</summary>
    public static string ToXmlName(string name)
    {
      StringBuilder xml = new StringBuilder();
      for (int i = 0; i < name.Length; i++)
      {
        char c = name[i];
        bool wordStart = char.IsUpper(c) && i > 0
          && (char.IsLower(name[i - 1]) || char.IsDigit(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1])));
        if (wordStart)
        {
          xml.Append('-');
        }
        xml.Append(char.ToUpperInvariant(c));
      }
      return xml.ToString();
    }
  }
}
