/*
 * Holds a variation point's SHORT-LABEL string, exposes it through a validating descriptor built
 * on first use, and moves it to and from XML. The string lives in one field. Each read and write
 * goes either straight to that field or through the attached OpenAccess StateManager, chosen per
 * call by whether OpenAccessEnhancedStateManager is null. The static constructor registers the
 * field with the OpenAccess class registry and numbers it after the fields ARObject manages. The
 * replace and provide overrides map that number back to the field.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
  public interface IVariationPoint : IARObject
  {
    IPrimitiveDescriptor<string> ShortLabel { get; }
  }

  /// <summary>Marks an element as variant; its SHORT-LABEL names the variation.</summary>
  [Persistent]
  [ContextID(101, 500, 6)]
  public class VariationPoint : ARObject, IVariationPoint
  {
    /// <summary>
    /// Backing string for ShortLabel; null means there is no label, and WriteToXml then writes no
    /// SHORT-LABEL element.
    /// </summary>
    private string shortLabel;
    /// <summary>
    /// Built on the first ShortLabel read and reused afterwards, so the checks and accessor
    /// delegates are set up once per instance.
    /// </summary>
    private IPrimitiveDescriptor<string> shortLabelDescriptor;

    /// <summary>
    /// Count of fields managed by ARObject; the field numbers of this class start right after it.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Fields this class adds itself: one, for shortLabel.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Parameterless constructor that OpenAccessEnhancedCreateInstance and
    /// OpenAccessEnhancedNewInstance use to build instances.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected VariationPoint()
    {
    }

    public VariationPoint(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor reached through CreateElementForCopy; its body adds nothing to what the
    /// base constructor does.
    /// </summary>
    protected VariationPoint(VariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public IPrimitiveDescriptor<string> ShortLabel
    {
      get
      {
        // The checks and delegates do not depend on the current value, so one descriptor can serve
        // for the object's lifetime.
        if (this.shortLabelDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The pattern asks for a leading letter, then letters or digits where each underscore is
          // followed by a letter or digit, and allows one trailing underscore; "Speed_1" fits it.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"));
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
          // Getter and setter go through the static accessors rather than the field, so values
          // pass through the state manager whenever one is attached.
          this.shortLabelDescriptor = new PrimitiveDescriptor<string>("ShortLabel", this, (owner) => OpenAccessEnhancedGetshortLabel((VariationPoint)owner), (owner, value) => OpenAccessEnhancedSetshortLabel((VariationPoint)owner, value), checks);
        }
        return this.shortLabelDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new VariationPoint(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Cleared first so an object read twice does not keep an old label; when the new XML has no
      // SHORT-LABEL the value ends as null.
      this.ShortLabel.Set(null);
      // Only the current element is tested, in the reader's current namespace, so SHORT-LABEL must
      // come directly after what the base read consumed.
      if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
      {
        this.ShortLabel.Set(reader.ReadElementContentAsString());
        // ReadElementContentAsString leaves the reader past the end tag; MoveToContent then skips
        // whitespace to the next content node for the caller.
        reader.MoveToContent();
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // Uses the static getter, so an unloaded persisted value is fetched first; null writes
      // nothing, while an empty string writes an empty element.
      if (OpenAccessEnhancedGetshortLabel(this) != null)
      {
        writer.WriteElementString("SHORT-LABEL", OpenAccessEnhancedGetshortLabel(this));
      }
    }

    #region OpenAccess Enhanced

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetshortLabel(VariationPoint owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Offset 0 past the inherited count; if ARObject manages 4 fields, the label is field
        // number 4.
        int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          // When the field is not yet loaded, the state manager supplies the value and is also
          // given the current in-memory one.
          return stateManager.GetStringField(owner, fieldNumber, owner.shortLabel);
        }
      }
      return owner.shortLabel;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetshortLabel(VariationPoint owner, string value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // With a state manager attached, the change goes through it with both the old and the new
        // value; this branch does not assign the field itself.
        stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.shortLabel, value);
      }
      else
      {
        owner.shortLabel = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count gives this class's slot. With 4 inherited fields, field 4
      // gives 0 and is the label, while field 2 gives -2 and goes to ARObject.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.shortLabel = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // The same slot arithmetic as OpenAccessEnhancedReplaceField; only slot 0 is handled here.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new VariationPoint();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static VariationPoint()
    {
      OpenAccessEnhancedSlotCount = 1;
      // ARObject's managed count becomes the first field number of this class.
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      // Finds the field through reflection by the name "shortLabel", so renaming the field breaks
      // this lookup.
      fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("shortLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortLabel");
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VariationPoint), null, fieldInfos, typeof(ARObject), OpenAccessEnhancedCreateInstance);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Inherited plus own fields, 1 + inherited, which is the total a derived class would start
      // numbering after.
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      VariationPoint instance = new VariationPoint();
      // The state manager is attached to the fresh instance before its flags are replaced.
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    #endregion
  }
}
