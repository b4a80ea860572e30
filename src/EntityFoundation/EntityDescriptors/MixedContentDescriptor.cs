using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors
{
  /// <summary>One item of a mixed content: the property it belongs to and the item itself.</summary>
  public class MixedContentElement
  {
    [Obsolete("Only ORM purposes")]
    protected MixedContentElement()
    {
    }

    public MixedContentElement(string arAttribute, object value)
    {
      this.ArAttribute = arAttribute;
      this.Value = value;
    }

    /// <summary>The property name, or "MixedContent" for plain text between the items.</summary>
    public string ArAttribute { get; private set; }

    public object Value { get; private set; }

    /// <summary>The tag of an item: its property name in XML spelling.</summary>
    public string XmlElementName()
    {
      return XmlNames.ToXmlName(this.ArAttribute);
    }
  }

  /// <summary>The order of the items of the lists that share one mixed content.</summary>
  public class MixedContentDescriptor : BaseDescriptor, IMixedContentDescriptor
  {
    private readonly Func<BaseElement, IList<MixedContentElement>> getList;

    public MixedContentDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<MixedContentElement>> getList, bool isVisible = true)
      : base(propertyName, owner, isVisible)
    {
      this.getList = getList;
    }

    private IList<MixedContentElement> List
    {
      get { return this.getList(this.Owner); }
    }

    public int Count
    {
      get { return this.List.Count; }
    }

    public void Add(string arAttribute, object value)
    {
      this.List.Add(new MixedContentElement(arAttribute, value));
    }

    public void Remove(object value)
    {
      MixedContentElement entry = this.List.FirstOrDefault(e => ReferenceEquals(e.Value, value));
      if (entry != null)
      {
        this.List.Remove(entry);
      }
    }

    public IEnumerator<MixedContentElement> GetEnumerator()
    {
      return this.List.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }
  }
}
