/*
 * Models a persistent signal-path constraint that holds two ordered child collections: operation
 * arguments and signals. Each collection is reached through a lazily built list descriptor, which
 * reads the backing list through the OpenAccess getter. ReadFromXml clears both lists, then reads
 * an optional OPERATIONS element followed by an optional SIGNALS element, creating one child per
 * nested element and letting the child read itself. WriteToXml emits each wrapper only when the
 * matching list has items. The static constructor registers the two list fields after the
 * inherited field count, and the getters, setters, ReplaceField and ProvideField all rely on the
 * same offsets 0 and 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
    /// <summary>
    /// This class represents the AUTOSAR element "COMMON-SIGNAL-PATH".
    /// </summary>
    /// <remarks>
    /// 
    /// <para>
    /// 
    /// <b>UML:</b> CommonSignalPath
    /// 
    /// </para>
    /// 
    /// </remarks>
    [global::Telerik.OpenAccess.PersistentAttribute]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute((ushort)101, (ushort)500, (ushort)154)]
    public class CommonSignalPath : SignalPathConstraint, ICommonSignalPath
    {
        #region fields

		/// <summary>
		/// Cached descriptor for the operations list. It stays null until Operations is first read
		/// and is only assigned in that getter.
		/// </summary>
		private ICreateableListDescriptor<ISwcToSwcOperationArguments> operationsDescriptor;
		private ICreateableListDescriptor<ISwcToSwcSignal> signalsDescriptor;
		/// <summary>
		/// Backing list for operation arguments. It starts empty, so an object without a state
		/// manager still has a usable list. The static constructor finds it by reflection under the
		/// name "operations", so renaming the field makes that lookup return null.
		/// </summary>
		private IList<SwcToSwcOperationArguments> operations = new global::System.Collections.Generic.List<SwcToSwcOperationArguments>();
		/// <summary>
		/// Backing list for signals, set up like the operations list and looked up by reflection
		/// under the name "signals".
		/// </summary>
		private IList<SwcToSwcSignal> signals = new global::System.Collections.Generic.List<SwcToSwcSignal>();
        #endregion fields
        #region construction
        /// <summary>
        /// Only for ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CommonSignalPath()
        {
        }

        /// <summary>
        /// Constructor of CommonSignalPath.
        /// </summary>
        /// <param name="owner">This parameter allows the object under construction to find some basic functionality (for example, the transaction manager, the entity factory).</param>
        public CommonSignalPath(BaseElement owner) : 
                base(owner)
        {
        }

        /// <summary>
        /// Constructor, usually called by a copy method.
        /// </summary>
        /// <param name="source">This object will only be copied.</param>
        /// <param name="newOwner">This parameter allows the object under construction to find some basic functionality (for example, the transaction manager, the entity factory).</param>
        /// <param name="copyProtocol">This parameter is used to store already created entities in the copy process. It also knows from where the copy process was started.</param>
		protected CommonSignalPath(CommonSignalPath source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
        {
        }
        #endregion construction
        #region descriptors

		/// <summary>
		/// Builds the descriptor on first access. The descriptor reads the list through
		/// OpenAccessEnhancedGetoperations rather than the field, so a persistent list that is not
		/// loaded yet is fetched first. New items are created with this object as their owner.
		/// </summary>
		public ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations
		{
			get 
			{
				if (operationsDescriptor == null)
				{
				    CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>.Checks runtimeTypeChecks = new CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>.Checks();
					CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments> descriptor = new CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>("Operations", this,
						owner => OpenAccessEnhancedGetoperations((CommonSignalPath)owner), 
                        owner => new SwcToSwcOperationArguments((BaseElement)owner),
						runtimeTypeChecks, true, null, 0, 255);
					// Caching means every later read returns this same descriptor instance.
					operationsDescriptor = descriptor;
				}

				return operationsDescriptor;
			}
		}
		/// <summary>
		/// Same lazy pattern as Operations, but it reads through OpenAccessEnhancedGetsignals and
		/// creates SwcToSwcSignal items.
		/// </summary>
		public ICreateableListDescriptor<ISwcToSwcSignal> Signals
		{
			get 
			{
				if (signalsDescriptor == null)
				{
				    CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>.Checks runtimeTypeChecks = new CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>.Checks();
					CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal> descriptor = new CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>("Signals", this,
						owner => OpenAccessEnhancedGetsignals((CommonSignalPath)owner), 
                        owner => new SwcToSwcSignal((BaseElement)owner),
						runtimeTypeChecks, true, null, 0, 255);
					signalsDescriptor = descriptor;
				}

				return signalsDescriptor;
			}
		}
        #endregion descriptors
        #region factory methods

		/// <summary>
		/// Copies this element and adds it to the new owner
		/// </summary>
		/// <param name="newOwner">owner of the new element</param>
        /// <param name="copyProtocol">This parameter is used to store already created entities in the copy process. It also knows from where the copy process was started.</param>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
            // Hands source, new owner and copy protocol to the copy constructor, which only
            // forwards them to the base; this class copies nothing extra itself.
            return new CommonSignalPath(this, newOwner, copyProtocol);
		}
        #endregion factory methods
        #region XML

		/// <summary>
        /// Implementation of IARObject interface.
		/// Reads all xml content from the reader.
		/// </summary>
		/// <param name="reader">The XmlReader, from which the information is read.</param>
        /// <param name="header">The IdentifiableHeader containing namespace resolution.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, so the reader sits on the first element after the
            // inherited content when OPERATIONS is checked.
            base.ReadFromXml(reader, header); 

			// Clearing first means reading into an existing object replaces earlier operations
			// instead of appending to them. It runs even when no OPERATIONS element follows, which
			// leaves the list empty.
			Operations.Clear();
            // Uses the namespace of the reader's current node. When there is no OPERATIONS
            // wrapper, the reader stays where the base read left it.
            if (reader.IsStartElement("OPERATIONS", reader.NamespaceURI))
            {
                // A self-closing OPERATIONS element has no children and no end tag. Skipping it
                // directly keeps the loop below from waiting for an EndElement that never comes.
                // This holds whether or not the element carries attributes.
                if (reader.IsEmptyElement)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    // Steps inside the wrapper, and MoveToContent passes over whitespace and
                    // comments, so the loop test sees either the first child element or the
                    // closing tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each pass handles one child element, and the loop ends at the OPERATIONS end
                    // tag. Example: two child elements lead to two AddNew calls and a list count
                    // of 2.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // AddNew appends an item built by the descriptor's factory with this
                        // object as owner. The cast to ARObject reaches its ReadFromXml. The
                        // child's element name is not checked.
                        ARObject operationsObject = (ARObject)Operations.AddNew();
                        operationsObject.ReadFromXml(reader);
                        // The loop relies on this call leaving the reader at the next child or at
                        // the wrapper's end tag; if the reader did not advance, the loop would not
                        // end.
                        reader.SkipOutToNext();
                    }
                    // Moves past the OPERATIONS end tag, so a following SIGNALS element becomes
                    // the one the check below looks at.
                    reader.SkipOutToNext();
                }
            }

			// Same clear-then-read rule as for operations: an existing signal list is replaced,
			// never extended.
			Signals.Clear();
            if (reader.IsStartElement("SIGNALS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    // An empty SIGNALS element ends the read here. Nothing
                    // follows SIGNALS in this method, so the early return skips no further work.
                    reader.SkipOutToNext();
                    return;
                }
                // As for operations: step inside the wrapper and skip non-content nodes before
                // testing for children.
                reader.Read();
                reader.MoveToContent();
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    // Creates and fills one signal per child element, whatever that element is
                    // named.
                    ARObject signalsObject = (ARObject)Signals.AddNew();
                    signalsObject.ReadFromXml(reader);
                    reader.SkipOutToNext();
                }
                // Leaves the SIGNALS end tag, which ends this element's content.
                reader.SkipOutToNext();
            }
        }

        /// <summary>
        /// Implementation of IARObject interface.
        /// Writes all xml content to the writer.
        /// </summary>
        /// <param name="writer">The XmlWriter, to which the information is written.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, matching the order ReadFromXml expects after its own
            // base call.
            base.WriteToXml(writer); 

            // An empty list writes no OPERATIONS wrapper. When read back, the missing wrapper
            // still produces an empty list because of the Clear.
            if (Operations.Count > 0)
            {
                writer.WriteStartElement("OPERATIONS");
                // foreach casts each item to the concrete SwcToSwcOperationArguments type, so an
                // item of another implementation throws InvalidCastException.
                foreach (SwcToSwcOperationArguments operation in Operations)
                {
                    // The per-item element is opened and closed here, around whatever the item
                    // writes. The reader accepts any child name here.
                    writer.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS");
                    operation.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Signals follow operations, the same order ReadFromXml checks them in.
            if (Signals.Count > 0)
            {
                writer.WriteStartElement("SIGNALS");
                foreach (SwcToSwcSignal signal in Signals)
                {
                    // Each signal is wrapped in its own SWC-TO-SWC-SIGNAL element.
                    writer.WriteStartElement("SWC-TO-SWC-SIGNAL");
                    signal.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion XML

		#region processing of enhanced properties operations
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SwcToSwcOperationArguments> OpenAccessEnhancedGetoperations(CommonSignalPath owner)
        {
            // Without a state manager the object is not attached to persistence, and the plain
            // field is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManagerLocal = owner.OpenAccessEnhancedStateManager;
            if (stateManagerLocal != null)
            {
                // Operations is the first field this class declares, so its absolute field number
                // is the inherited count plus 0.
                int index = OpenAccessEnhancedInheritedFieldCount + 0;
                // Only a field that is not loaded yet is fetched from the state manager, with the
                // current list passed along. A loaded field falls through to the plain field.
                if (!stateManagerLocal.IsLoaded(owner, index))
                {
                    return (global::System.Collections.Generic.IList<SwcToSwcOperationArguments>)stateManagerLocal.GetObjectField(owner, index, owner.operations);
                }
            }

            return owner.operations;
        }
        /// <summary>
        /// Setter counterpart. Without a state manager the field is assigned directly; with one,
        /// the change goes through SetObjectField with both the old and the new list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoperations(CommonSignalPath owner, IList<SwcToSwcOperationArguments> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManagerLocal = owner.OpenAccessEnhancedStateManager;
            if (stateManagerLocal == null)
            {
                owner.operations = value;
            }
            else
            {
                int index = OpenAccessEnhancedInheritedFieldCount + 0;
                stateManagerLocal.SetObjectField(owner, index, owner.operations, value);
            }
        }
        #endregion processing of enhanced properties operations

		#region processing of enhanced properties signals
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SwcToSwcSignal> OpenAccessEnhancedGetsignals(CommonSignalPath owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManagerLocal = owner.OpenAccessEnhancedStateManager;
            if (stateManagerLocal != null)
            {
                // Signals is the second field of this class, hence the offset plus 1.
                int index = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!stateManagerLocal.IsLoaded(owner, index))
                {
                    return (global::System.Collections.Generic.IList<SwcToSwcSignal>)stateManagerLocal.GetObjectField(owner, index, owner.signals);
                }
            }

            return owner.signals;
        }
        /// <summary>
        /// Same direct-or-state-manager rule as the operations setter, at offset 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsignals(CommonSignalPath owner, IList<SwcToSwcSignal> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManagerLocal = owner.OpenAccessEnhancedStateManager;
            if (stateManagerLocal == null)
            {
                owner.signals = value;
            }
            else
            {
                int index = OpenAccessEnhancedInheritedFieldCount + 1;
                stateManagerLocal.SetObjectField(owner, index, owner.signals, value);
            }
        }
        #endregion processing of enhanced properties signals

		#region enhanced metadata processing methods
        /// <summary>
        /// The persistence layer calls this with an absolute field number. Subtracting the
        /// inherited count maps this class's two fields to 0 and 1, and every other number goes to
        /// the base. Example: with 5 inherited fields, number 6 gives 1 and replaces signals.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.operations = (global::System.Collections.Generic.IList<SwcToSwcOperationArguments>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.signals = (global::System.Collections.Generic.IList<SwcToSwcSignal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Inverse of ReplaceField: hands the current value of the numbered field to the state
        /// manager, using the same offset mapping.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operations);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.signals);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Factory passed to the registry. It uses the parameterless ORM constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath();
        }

        /// <summary>
        /// Number of fields this class adds, set to 2 in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Managed field count reported by SignalPathConstraint. It is the offset for every field
        /// number this class uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Runs once before the type is first used, fixing the offsets and registering the type
        /// before any field number is computed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CommonSignalPath()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Takes the parent's total, so the two fields here are numbered after every inherited
            // field.
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedGetManagedFieldCount();

            // Array order defines the field numbers: index 0 is operations and index 1 is signals,
            // matching the +0 and +1 offsets used everywhere else.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath).GetField("operations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Operations");
            fieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath).GetField("signals", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Signals");

            Type parentType = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint);
            Type childType = null;
            // Registers this type with its field table, its parent type and the creation factory.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath), childType, fieldInfo, parentType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields up to this class, which a subclass would use as its own offset.
        /// Example: 4 inherited fields give 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount(){
            return 2 + global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath.OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Builds an instance with the ORM constructor and attaches it to the given state manager
        /// before returning it. The id argument is not used here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath instance = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Same as the overload above, without an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath instance = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone; only the cast to CommonSignalPath happens here.
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath clone = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion enhanced metadata processing methods
    }
}
