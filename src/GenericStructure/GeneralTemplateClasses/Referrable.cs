/*
 * Gives elements a short name, the identifier by which ARXML paths name them, with a descriptor
 * that carries checks for a pattern and a length limit. ReadFromXml takes the name from an
 * identifiable header, reading one itself only when no caller did. WriteToXml writes the
 * SHORT-NAME child after whatever the base classes emit. The field is an ORM-managed slot numbered
 * just after ARObject's fields and is read and written through the OpenAccessEnhanced accessors.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  public interface IReferrable : IARObject, IComparable<IReferrable>
  {
    IPrimitiveDescriptor<string> ShortName { get; }
  }

  public interface IMultilanguageReferrable : IReferrable
  {
  }

  /// <summary>An element with a short name, by which ARXML paths find it.</summary>
  [Persistent]
  [ContextID(101, 500, 2)]
  public abstract class Referrable : ARObject, IMultilanguageReferrable, IShortNamed
  {
    private string shortName;
    private IPrimitiveDescriptor<string> shortNameDescriptor;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [Obsolete("Only ORM purposes")]
    protected Referrable()
    {
    }

    protected Referrable(string name, BaseElement owner)
      : base(owner)
    {
      this.shortName = name;
    }

    protected Referrable(Referrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>An identifier of up to 127 characters: letters, digits and single underscores.</summary>
    public IPrimitiveDescriptor<string> ShortName
    {
      get
      {
        if (this.shortNameDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The pattern asks for a leading letter, then letters or digits, each of which may
          // follow one underscore, and allows one trailing underscore; Engine_Ctrl_ fits it, while
          // two underscores in a row have no place in it.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"));
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
          // Unlike the other descriptors in these classes, this one reads and writes through the
          // OpenAccessEnhanced accessors, so an object with a state manager has the value handled
          // by it.
          this.shortNameDescriptor = new PrimitiveDescriptor<string>("ShortName", this, (owner) => OpenAccessEnhancedGetshortName((Referrable)owner), (owner, value) => OpenAccessEnhancedSetshortName((Referrable)owner, value), checks, true, true);
        }
        return this.shortNameDescriptor;
      }
    }

    string IShortNamed.ShortNameText
    {
      // Reads the field through the accessor, without going through the descriptor.
      get { return OpenAccessEnhancedGetshortName(this); }
    }

    public int CompareTo(IReferrable other)
    {
      // Ordinal, so case decides by character code: "A" sorts before "a" (65 against 97); a null
      // other compares with a null name, which ranks below any non-null name.
      return string.CompareOrdinal(this.ShortName.Value, other == null ? null : other.ShortName.Value);
    }

    /// <summary>Takes the short name from the header that the caller read.</summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      if (header == null)
      {
        // Identifiable passes its header down, so this read happens only when Referrable's
        // ReadFromXml is the first override called.
        header = XmlReaderHelper.ReadIdentifiableHeader(reader);
      }
      base.ReadFromXml(reader, header);
      // The name is set after ARObject's step, which does nothing here because the header is
      // non-null; a missing SHORT-NAME sets null.
      this.ShortName.Set(header.ShortName);
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null name still gives an empty SHORT-NAME element.
      writer.WriteElementString("SHORT-NAME", OpenAccessEnhancedGetshortName(this));
    }

    public override string ToString()
    {
      // For a class Foo whose short name is Bar this gives "Foo Bar"; with no name the text ends
      // in a space.
      return this.GetType().Name + " " + OpenAccessEnhancedGetshortName(this);
    }

    #region OpenAccess Enhanced

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetshortName(Referrable owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return stateManager.GetStringField(owner, fieldNumber, owner.shortName);
        }
      }
      return owner.shortName;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetshortName(Referrable owner, string value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.shortName, value);
      }
      else
      {
        owner.shortName = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Same numbering as in Identifiable: offset 0 is shortName, and any other number belongs to
      // ARObject's chain.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.shortName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortName);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static Referrable()
    {
      OpenAccessEnhancedSlotCount = 1;
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Referrable).GetField("shortName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortName");
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Referrable), null, fieldInfos, typeof(ARObject), null);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }

    #endregion
  }
}
