/*
 * Adds a UUID to referrable elements: reading takes it from the start-tag attribute captured in
 * the identifiable header, and writing puts it back as the UUID attribute. ReadFromXml reads the
 * header once and hands it down to Referrable and ARObject, so the start tag and SHORT-NAME are
 * consumed a single time along the chain. The uuid field is an ORM-managed slot, which the
 * accessors below read and write through the state manager when one is attached.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  public interface IIdentifiable : IMultilanguageReferrable
  {
    string Uuid { get; }
  }

  /// <summary>A referrable with a UUID, written as the attribute of its start tag.</summary>
  [Persistent]
  [ContextID(101, 500, 3)]
  public abstract class Identifiable : Referrable, IIdentifiable, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef
  {
    [NonSerialized]
    private string uuid;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [Obsolete("Only ORM purposes")]
    protected Identifiable()
    {
    }

    protected Identifiable(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    protected Identifiable(Identifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>The UUID read from ARXML; a copy has none.</summary>
    public string Uuid
    {
      get { return OpenAccessEnhancedGetuuid(this); }
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // A caller that already read the header, to choose the class from the tag, passes it in;
      // otherwise it is read here. For that, the reader must stand on this element's start tag: on
      // an end tag the header comes back null, and the chain cannot read a name or UUID from it.
      if (header == null)
      {
        header = XmlReaderHelper.ReadIdentifiableHeader(reader);
      }
      base.ReadFromXml(reader, header);
      OpenAccessEnhancedSetuuid(this, header.Uuid);
    }

    public override void WriteToXml(XmlWriter writer)
    {
      // The attribute goes out before base.WriteToXml because XmlWriter accepts attributes only
      // before the element's content, such as the SHORT-NAME child; a null or empty UUID writes no
      // attribute.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetuuid(this)))
      {
        writer.WriteAttributeString("UUID", OpenAccessEnhancedGetuuid(this));
      }
      base.WriteToXml(writer);
    }

    #region OpenAccess Enhanced

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetuuid(Identifiable owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Field numbers run on from the ancestors' slots: if Referrable manages 4 fields in all
        // (numbers 0 to 3), uuid is field 4.
        int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
        // An unloaded field is fetched by the state manager; a loaded one, or any object without a
        // state manager, reads the plain field.
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return stateManager.GetStringField(owner, fieldNumber, owner.uuid);
        }
      }
      return owner.uuid;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetuuid(Identifiable owner, string value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.uuid, value);
      }
      else
      {
        owner.uuid = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The state manager passes absolute numbers: with 4 inherited fields, 4 maps to case 0 here,
      // while 3 gives -1 and goes to Referrable, which resolves it against its own inherited
      // count.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.uuid = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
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
          this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.uuid);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static Identifiable()
    {
      OpenAccessEnhancedSlotCount = 1;
      OpenAccessEnhancedInheritedFieldCount = Referrable.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      // The reflected name must match the uuid field exactly, or GetField returns null.
      fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("uuid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Uuid");
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Identifiable), null, fieldInfos, typeof(Referrable), null);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }

    #endregion
  }
}
