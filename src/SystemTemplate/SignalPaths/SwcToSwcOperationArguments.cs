/*
 * Models a persisted element that holds a direction (IN, OUT or unspecified) and a list of
 * operation instance references, and converts both to and from the DIRECTION and OPERATION-IREFS
 * XML elements. Callers reach the two fields through lazily built descriptors. The descriptors and
 * the XML code go through the static OpenAccessEnhanced get/set helpers, which use the Telerik
 * OpenAccess state manager when one is attached and the plain fields otherwise. The static
 * constructor registers both fields with the persistence registry as slots 0 and 1, placed after
 * the fields ARObject already manages. The replace and provide callbacks use that same numbering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;


namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
    /// <summary>
    /// <para xml:lang="en">The SwcToSwcOperationArguments specifies the direction of a operation
    /// invocation of a sender to receiver communication in an operation
    /// invocation over process boundaries.</para>
    /// <para xml:lang="de">The SwcToSwcOperationArguments specifies the direction of a operation
    /// invocation of a sender to receiver communication in an operation
    /// invocation over process boundaries.</para>
    /// </summary>
    [ContextID(101, 500, 156)]
    [PersistentAttribute()]
    public class SwcToSwcOperationArguments : ARObject, ISwcToSwcOperationArguments
    {
        #region Fields

        /// <summary>
        /// Slot 0 of this class's managed fields. Read it through OpenAccessEnhancedGetdirection so
        /// that a state-managed instance can supply a value that has not been loaded yet.
        /// </summary>
        private SwcToSwcOperationArgumentsDirectionEnum direction;

        // descriptor of property Direction        
        private IPrimitiveDescriptor<SwcToSwcOperationArgumentsDirectionEnum> directionDescriptor;

        // descriptor of property OperationIrefs
        private ICreateableListDescriptor<IOperationInSystemInstanceRef> operationIrefsDescriptor;

        /// <summary>
        /// Slot 1, created empty so that an instance with no state manager has a usable list from
        /// the start.
        /// </summary>
        private IList<OperationInSystemInstanceRef> operationIrefs = new List<OperationInSystemInstanceRef>();

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        /// overloads, which build instances with no owner and then attach a state manager.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwcToSwcOperationArguments()
        {
        }

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="owner">Owner of new created SwcToSwcOperationArguments</param>
        public SwcToSwcOperationArguments(BaseElement owner)
            : base(owner)
        {

        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">source element for copying</param>
        /// <param name="newOwner">target owner for copying</param>
        /// <param name="copyProtocol">Copy protocol</param>
        protected SwcToSwcOperationArguments(SwcToSwcOperationArguments source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion //Constructor

        #region Fields descriptors

        [UncheckedGetter]
        public IPrimitiveDescriptor<SwcToSwcOperationArgumentsDirectionEnum> Direction
        {
            get
            {
                // The descriptor is built on first access and cached afterwards. Its getter and
                // setter lambdas cast the owner back to this type and call the enhanced accessors,
                // so values read or written through the descriptor follow the same state-manager
                // path.
                if (directionDescriptor == null)
                {
                    var __directionChecks = new PrimitiveDescriptor<SwcToSwcOperationArgumentsDirectionEnum>.Checks();
                    var __direction = new PrimitiveDescriptor<SwcToSwcOperationArgumentsDirectionEnum>("Direction", this, owner => OpenAccessEnhancedGetdirection((SwcToSwcOperationArguments)owner), (owner, value) => OpenAccessEnhancedSetdirection((SwcToSwcOperationArguments)owner, value), __directionChecks, true, true);
                    directionDescriptor = __direction;
                }
                return directionDescriptor;
            }
        }

        public ICreateableListDescriptor<IOperationInSystemInstanceRef> OperationIrefs
        {
            get
            {
                if (operationIrefsDescriptor == null)
                {
                    var __operationIrefsChecks = new CreateableListDescriptor<IOperationInSystemInstanceRef, OperationInSystemInstanceRef>.Checks();
                    // The factory lambda builds each new OperationInSystemInstanceRef with the
                    // list's owner. AddNew in ReadFromXml relies on this to create entries before
                    // filling them from XML.
                    var __operationIrefs = new CreateableListDescriptor<IOperationInSystemInstanceRef, OperationInSystemInstanceRef>("OperationIrefs", this, owner => OpenAccessEnhancedGetoperationIrefs((SwcToSwcOperationArguments)owner), owner => new OperationInSystemInstanceRef(owner), __operationIrefsChecks, true, (Func<BaseElement, IMixedContentDescriptor>)null, 2, 2);
                    operationIrefsDescriptor = __operationIrefs;
                }
                return operationIrefsDescriptor;
            }
        }


        #endregion //Fields descriptors

        #region Methods

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Calls the copy constructor, which passes the source, the new owner and the copy
            // protocol to ARObject.
            return new SwcToSwcOperationArguments(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own content first, which leaves the reader on the child elements
            // that belong to this class.
            base.ReadFromXml(reader, header);

            // Resets to UNSPECIFIED first, so a missing DIRECTION element yields UNSPECIFIED
            // instead of keeping a value from an earlier read.
            Direction.Set(SwcToSwcOperationArgumentsDirectionEnum.UNSPECIFIED);
            if (reader.IsStartElement("DIRECTION", reader.NamespaceURI))
            {
                // An empty DIRECTION element with no attributes is skipped, and the direction
                // stays UNSPECIFIED.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                XmlReaderHelper.SkipOutToNext(reader);
                else
                {
                    // ReadElementContentAsString consumes the whole element. The match is exact
                    // and case-sensitive, so "IN" gives IN, while "in" or "INOUT" both fall to the
                    // default and give UNSPECIFIED.
                    switch(reader.ReadElementContentAsString())
                    {
                        case "IN":
                            OpenAccessEnhancedSetdirection(this, SwcToSwcOperationArgumentsDirectionEnum.IN);
                            break;
                        case "OUT":
                            OpenAccessEnhancedSetdirection(this, SwcToSwcOperationArgumentsDirectionEnum.OUT);
                            break;
                        default:
                            Direction.Set(SwcToSwcOperationArgumentsDirectionEnum.UNSPECIFIED);
                            break;
                    }
                }
            }
            // Clears the list first, so reading into an existing instance replaces its references
            // instead of appending to them.
            OperationIrefs.Clear();
            if (reader.IsStartElement("OPERATION-IREFS", reader.NamespaceURI))
            {
                // An empty OPERATION-IREFS leaves the list empty. The early return is harmless
                // because this is the last element the method handles.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    return;
                }
                // Read steps into the first child, and MoveToContent skips any whitespace or
                // comments so the loop starts on an element.
                reader.Read();
                reader.MoveToContent();

                // Each child up to the closing OPERATION-IREFS tag becomes one new list entry,
                // which reads its own content. Child names are not checked, so any element here
                // becomes an entry.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    ARObject __element;
                    __element = (ARObject)OperationIrefs.AddNew();
                    __element.ReadFromXml(reader);
    
                    // Moves to the next sibling after the entry has read its content.
                    XmlReaderHelper.SkipOutToNext(reader);

                }
                // Steps past the closing OPERATION-IREFS tag.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // UNSPECIFIED writes nothing. This matches the reader, which yields UNSPECIFIED when
            // DIRECTION is absent, so the value survives a round trip.
            switch (OpenAccessEnhancedGetdirection(this))
            {
                case SwcToSwcOperationArgumentsDirectionEnum.IN:
                    writer.WriteElementString("DIRECTION", "IN");
                    break;
                case SwcToSwcOperationArgumentsDirectionEnum.OUT:
                    writer.WriteElementString("DIRECTION", "OUT");
                    break;
                default:
                    break;
            }
            // An empty list writes no OPERATION-IREFS element. On reading, the list is cleared and
            // stays empty, so this case also round-trips.
            if (OperationIrefs.Count > 0)
            {
                writer.WriteStartElement("OPERATION-IREFS");
                foreach (OperationInSystemInstanceRef __value in OperationIrefs)
                {
                    // Each entry writes only its content, so this method supplies the
                    // OPERATION-IREF wrapper around it.
                    writer.WriteStartElement("OPERATION-IREF");
                    __value.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

            }
        }

        #endregion //Methods

        #region OpenAccess
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static SwcToSwcOperationArgumentsDirectionEnum OpenAccessEnhancedGetdirection(SwcToSwcOperationArguments owner)
        {
			// The state manager is consulted only when the flags are positive. The setter below
			// checks for any non-zero value instead.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager accessor = owner.OpenAccessEnhancedStateManager;
				if (accessor != null)
				{
                    // The slot index is offset past the inherited fields. For example, if ARObject
                    // manages 5 fields, direction is slot 5 and operationIrefs is slot 6.
                    int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched from the state manager, with the current
					// value passed along. A loaded field falls through to the plain field.
					if (!accessor.IsLoaded(owner, idx))
                        return (SwcToSwcOperationArgumentsDirectionEnum)accessor.GetField<int>(owner, idx, (int)owner.direction);
				}
			}
			return owner.direction;        
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdirection(SwcToSwcOperationArguments owner, SwcToSwcOperationArgumentsDirectionEnum value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager accessor = owner.OpenAccessEnhancedStateManager;
				if (accessor != null)
				{
					// When managed, the state manager receives both the old and the new value, and
					// the method returns without assigning the field itself.
					accessor.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.direction, (int)value);
					return;
				}
			}
			owner.direction = value;        
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<OperationInSystemInstanceRef> OpenAccessEnhancedGetoperationIrefs(SwcToSwcOperationArguments owner)
        {
			// Unlike the direction accessors, the list accessors check only whether a state
			// manager exists, not the flags.
			Telerik.OpenAccess.SPI.dataobjects.StateManager accessor = owner.OpenAccessEnhancedStateManager;
			if (accessor != null)
			{
				int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!accessor.IsLoaded(owner, idx))
					return (global::System.Collections.Generic.IList<OperationInSystemInstanceRef>)accessor.GetObjectField(owner, idx, (object)owner.operationIrefs);
			}
			return owner.operationIrefs;        
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoperationIrefs(SwcToSwcOperationArguments owner, global::System.Collections.Generic.IList<OperationInSystemInstanceRef> value)
        {
			Telerik.OpenAccess.SPI.dataobjects.StateManager accessor = owner.OpenAccessEnhancedStateManager;
			if (accessor != null)
			{
				// Uses the same slot, 1 plus the inherited count, that the getter and the registry
				// use.
				accessor.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.operationIrefs, value);
				return;
			}
			owner.operationIrefs = value;        
        }
        
        /// <summary>
        /// Both values are set once in the static constructor, before any instance exists.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the global field number into a local slot. With 5 inherited fields, 6 maps
            // to slot 1 (operationIrefs), while 3 maps to -2 and goes to the base.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager hands the value back as an int, which is cast back to the
                    // enum.
                    this.direction = (SwcToSwcOperationArgumentsDirectionEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.operationIrefs = (global::System.Collections.Generic.IList<OperationInSystemInstanceRef>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The enum is passed as an int, which matches the int type used by GetField
                    // and SetField.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)direction);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operationIrefs);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the creation callback in the static constructor below, and uses the
            // parameterless constructor.
            return new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments();
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static SwcToSwcOperationArguments()
        {
            // Must match the length of infos and the two case labels in the replace and provide
            // methods.
            OpenAccessEnhancedSlotCount = 2;
            // Taken from ARObject, so this class's slots start immediately after the base's
            // managed fields.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// The fields are looked up by their private names through reflection, so renaming
			// direction or operationIrefs would make GetField return null here.
			infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToSwcOperationArguments).GetField("direction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Direction");
			infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToSwcOperationArguments).GetField("operationIrefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "OperationIrefs");
			Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            Type superType = null;

			// Registers the type, its field infos and its factory with the persistence registry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcToSwcOperationArguments), superType, infos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total is this class's two slots plus the inherited count, in the same way that
            // this class gets its own offset from ARObject.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The instance gets the state manager before its flags are refreshed. The id argument
            // is not used, so both overloads produce the same result.
            SwcToSwcOperationArguments res = new SwcToSwcOperationArguments();
			res.OpenAccessEnhancedReplaceStateManager(stateManager);
			res.OpenAccessEnhancedReplaceFlags();
			return res;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwcToSwcOperationArguments res = new SwcToSwcOperationArguments();
			res.OpenAccessEnhancedReplaceStateManager(stateManager);
			res.OpenAccessEnhancedReplaceFlags();
			return res;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No field of this class gets extra handling beyond the base clone.
            SwcToSwcOperationArguments res = (SwcToSwcOperationArguments)base.OpenAccessEnhancedMemberwiseClone();
            return res;
        }

        #endregion //OpenAccess
    }
}
