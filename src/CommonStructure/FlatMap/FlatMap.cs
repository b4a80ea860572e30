/*
 * Keeps a persisted element that owns an ordered list of instance descriptors and lets that list
 * be edited, copied, read from XML and written to XML. All list access goes through the Instances
 * descriptor, which reads the backing field via OpenAccessEnhancedGetinstances so that the ORM
 * state manager can load it on demand. ReadFromXml merges the INSTANCES children into the existing
 * list by short name, reorders matches to file order unless default sorting is on, and then calls
 * XmlReaderHelper.DeleteUntouched on the list. The static constructor registers the single managed
 * field with the ORM, and its slot number is offset by the base class's field count everywhere it
 * is used.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using EL = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using System.Reflection;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using System.Xml.Schema;

    [ContextID(101, 500, 117)]
    [Telerik.OpenAccess.Persistent()]
    public class FlatMap : ARElement, IFlatMap
    {
        #region CTR

        #pragma warning disable 0809
        /// <summary>
        /// Parameterless constructor kept for the ORM; OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads call it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected FlatMap()
        {
        }
        #pragma warning restore 0809

        /// <summary>
        /// Builds a default name from "FlatMap" through ElementNameHelper, which receives the owner
        /// so it can pick a name for that owner, then chains to the named constructor.
        /// </summary>
        public FlatMap(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }


        private static string DefaultName
        {
            get
            {
                const string defaultName = "FlatMap";
                return defaultName;
            }
        }

        public FlatMap(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it adds nothing to what the base
        /// copy does with the source and copy protocol.
        /// </summary>
        protected FlatMap(FlatMap source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        
        #region PROP
        /// <summary>
        /// The descriptor is built on first access and cached in instancesDescriptor; its getter
        /// lambda goes through OpenAccessEnhancedGetinstances rather than the raw field, and its
        /// factory creates new entries owned by this map.
        /// </summary>
        public ICreateableListDescriptor<IFlatInstanceDescriptor> Instances
        {
            get { return this.instancesDescriptor ?? (this.instancesDescriptor = new CreateableListDescriptor<IFlatInstanceDescriptor, FlatInstanceDescriptor>("Instances", (BaseElement)this, (owner) => {return OpenAccessEnhancedGetinstances((FlatMap)owner);}, (owner) => {return new FlatInstanceDescriptor((owner));},  new CreateableListDescriptor<IFlatInstanceDescriptor, FlatInstanceDescriptor>.Checks(), true, null, 1, 255)); }
        }
#endregion

        #region COPY
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FlatMap(this, newOwner, copyProtocol);
        }
        
        #endregion

        #region XML
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Matches INSTANCES in the reader's current namespace; if it is absent, the loop is
            // skipped but DeleteUntouched below still runs.
            if (reader.IsStartElement("INSTANCES", reader.NamespaceURI))
            {
                // An empty element, with or without attributes, has no children and no end tag, so it
                // is skipped whole.
                if (reader.IsEmptyElement)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    // Read steps past the start tag and MoveToContent skips whitespace, so
                    // ReadIdentifiableHeader sees the first child; a null header ends the loop.
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader childrenHeader = reader.ReadIdentifiableHeader();
                    int currentIndex = 0;

                    while (childrenHeader != null)
                    {
						int instancesIndex;
						ARObject readObject = null;
						// Looking up by short name reuses an existing entry and keeps its identity
						// instead of rebuilding it from scratch.
						readObject = XmlReaderHelper.TryGetByShortName(this.Instances, childrenHeader.ShortName, out instancesIndex, false);
                        if (readObject == null)
                        {
                            readObject = (ARObject)this.Instances.AddNew();
                        }
                        else
                        {
                            // Example: the list holds B, A and the file lists A, B; reading A at
                            // currentIndex 0 finds it at index 1 and moves it to 0.
                            if (!this.Instances.IsDefaultSorting)
                            {
                                if (currentIndex != instancesIndex)
                                {
                                    this.Instances.TryMove((FlatInstanceDescriptor)readObject, currentIndex);
                                }
                            }
                        }

                        // Counts every child read, new or matched, so it tracks the position the
                        // next child should take.
                        currentIndex++;
                        ((Referrable)readObject).TouchedByXmlRead = true;
                        readObject.ReadFromXml(reader, childrenHeader);
                        reader.SkipOutToNext();
                        
                        childrenHeader = reader.ReadIdentifiableHeader();
                    }
                    // Leaves the INSTANCES element once no child header remains.
                    reader.SkipOutToNext();
                }
            }

            XmlReaderHelper.DeleteUntouched(this.Instances);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no INSTANCES element at all, which is the case ReadFromXml
            // handles by skipping the loop.
            if (this.Instances.Count > 0)
            {
                writer.WriteStartElement("INSTANCES");
                foreach (FlatInstanceDescriptor element in this.Instances)
                {
                    writer.WriteStartElement("FLAT-INSTANCE-DESCRIPTOR");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

#endregion

        #region Telerik

	/// <summary>
	/// Backing list managed by the ORM; read and replace it only through
	/// OpenAccessEnhancedGetinstances and OpenAccessEnhancedSetinstances so the state manager stays
	/// informed.
	/// </summary>
	private System.Collections.Generic.IList<FlatInstanceDescriptor> instances = new System.Collections.Generic.List<FlatInstanceDescriptor>();

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static System.Collections.Generic.IList<FlatInstanceDescriptor> OpenAccessEnhancedGetinstances(FlatMap owner)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			// Slot 0 of this class comes after all inherited slots; this must match case 0 in the
			// replace and provide switches and registryFields[0].
			int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
			// An unloaded field is fetched through the state manager; a loaded one, or an object
			// with no state manager, falls through to the raw field.
			if (!stateManager.IsLoaded(owner, fieldIndex))
			{
				return ((System.Collections.Generic.IList<FlatInstanceDescriptor>)(stateManager.GetObjectField(owner, fieldIndex, owner.instances)));
			}
		}
		return owner.instances;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetinstances(FlatMap owner, System.Collections.Generic.IList<FlatInstanceDescriptor> value)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			// With a state manager, the old and new values both go to it; detached objects just
			// swap the field.
			stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.instances, value);
		}
		else
		{
			owner.instances = value;
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override void OpenAccessEnhancedReplaceField(int fieldNumber)
	{
	// Subtracting the inherited count turns the absolute field number into this class's slot;
	// every other number is handled by the base class.
	switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	{
		case 0:
			this.instances = ((System.Collections.Generic.IList<FlatInstanceDescriptor>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
			break;
		default:
			base.OpenAccessEnhancedReplaceField(fieldNumber);
			break;
	}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override void OpenAccessEnhancedProvideField(int fieldNumber)
	{
	switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	{
		case 0:
			// Hands the current list to the state manager.
			this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.instances);
			break;
		default:
			base.OpenAccessEnhancedProvideField(fieldNumber);
			break;
	}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		return new FlatMap();
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	static FlatMap()
	{
		// This class adds exactly one managed slot, matching the one-entry registryFields array.
		OpenAccessEnhancedSlotCount = 1;
		OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
		// The field is found by reflection using its private name "instances", so renaming the
		// field breaks registration; "Instances" is the name passed alongside it.
		registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlatMap).GetField("instances", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Instances");
		System.Type baseType = typeof(ARElement);
		System.Type keyType = null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FlatMap), keyType, registryFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		// Gives subclasses their starting offset: this class's one slot plus all inherited ones.
		return 1 + OpenAccessEnhancedInheritedFieldCount;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
	{
		FlatMap result = new FlatMap();
		// A new ORM instance gets the state manager and flags before it is returned; the id
		// overload does the same and ignores the id.
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		return result;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		FlatMap result = new FlatMap();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		return result;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected override object OpenAccessEnhancedMemberwiseClone()
	{
		// No extra fields need separate handling here, so the base clone is only cast.
		FlatMap copy = ((FlatMap)(base.OpenAccessEnhancedMemberwiseClone()));
		return copy;
	}
        #endregion
        /// <summary>
        /// Set once in the static constructor from ARElement's managed field count.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Cache for the lazily built Instances descriptor.
        /// </summary>
        private ICreateableListDescriptor<IFlatInstanceDescriptor> instancesDescriptor;
    }
}
