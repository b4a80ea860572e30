/*
 * Holds a mapping constraint whose only own data is a list of component instance references, and
 * moves that list between Telerik OpenAccess persistence and XML. The SeparatedComponentIrefs
 * descriptor is built once and reads the list through
 * OpenAccessEnhancedGetseparatedComponentIrefs, so a persisted object has its list loaded by the
 * state manager before use. ReadFromXml clears the list and adds one entry per child of
 * SEPARATED-COMPONENT-IREFS. WriteToXml writes that wrapper only for a non-empty list. The static
 * constructor registers the single field with the OpenAccess registry, numbered after the fields
 * inherited from MappingConstraint.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;

    using global::System.Diagnostics.CodeAnalysis;
    using global::System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using global::System.Xml;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    

    /// <summary>
    /// Persistent mapping constraint whose own state is the one list field registered in the static
    /// constructor.
    /// </summary>
    [Persistent()]
    [ContextID(101, 500, 148)]
    public class ComponentSeparation : MappingConstraint, IComponentSeparation {
        /// <summary>
        /// Backing list; reading it directly skips the state-manager load check in
        /// OpenAccessEnhancedGetseparatedComponentIrefs, so other code goes through that accessor
        /// or the descriptor.
        /// </summary>
        private IList<ComponentInSystemInstanceRef> separatedComponentIrefs = new List<ComponentInSystemInstanceRef>( );

        /// <summary>
        /// Built on the first read of SeparatedComponentIrefs and reused for every later read.
        /// </summary>
        private ICreateableListDescriptor<IComponentInSystemInstanceRef> separatedComponentIrefsDescriptor;

        /// <summary>
        /// The number of search fields inherited from this entity's bases.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int    OpenAccessEnhancedInheritedFieldCount  ;

        /// <summary>
        /// The number of slots holding field values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount  ;

        /// <summary>
        /// Parameterless constructor used by the OpenAccess factory methods further down.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ComponentSeparation()
            : base() {
            // empty
        }

        public ComponentSeparation(BaseElement owner)
            : base( owner ) {
        }

         /// <summary>
         /// Reached through CreateElementForCopy with the new owner and copy protocol; the body
         /// adds nothing to the base constructor.
         /// </summary>
         protected ComponentSeparation(ComponentSeparation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base( source, newOwner, copyProtocol ) {
        }

        #region IComponentSeparation Members

        public ICreateableListDescriptor<IComponentInSystemInstanceRef> SeparatedComponentIrefs {
            get {
                // Lazy creation, so an instance that never touches the list never builds a
                // descriptor.
                if ( this.separatedComponentIrefsDescriptor == null ) {
                    CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks valueChecks = new CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks();

                    // The getter lambda goes through the state-manager accessor rather than the
                    // raw field, and the factory lambda makes each new entry with the descriptor's
                    // owner element as its owner.
                    CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef> tmp = new CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef> (
                                                     "SeparatedComponentIrefs",this, owner => OpenAccessEnhancedGetseparatedComponentIrefs((ComponentSeparation)owner),
                                                     owner => new ComponentInSystemInstanceRef((BaseElement)owner),valueChecks,true, null, ((byte)0x2), ((byte)0x2));
                    this.separatedComponentIrefsDescriptor = tmp;
                }
                return this.separatedComponentIrefsDescriptor;
            }
        }
        #endregion IComponentSeparation Members
  
        public override BaseElement CreateElementForCopy( IBaseElement newOwner, ICopyProtocol copyProtocol ) {
            return new ComponentSeparation( this, newOwner, copyProtocol );
        }

 /// <summary>
 /// The base reads first because the inherited elements come before SEPARATED-COMPONENT-IREFS in
 /// the XML. Clearing then keeps a re-read from piling entries onto old ones: a list with 2 entries
 /// read from XML with 3 children ends with exactly 3.
 /// </summary>
 public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            this.SeparatedComponentIrefs.Clear();

            // If the wrapper is absent, the list stays empty after Clear and the reader is not
            // moved.
            if (reader.IsStartElement("SEPARATED-COMPONENT-IREFS", reader.NamespaceURI)) {
                // An empty element has no children to read; it is skipped,
                // which leaves the list empty.
                if (reader.IsEmptyElement) {
                    XmlReaderHelper.SkipOutToNext(reader);
                    }
                else {
                    // Steps from the wrapper's start tag to its first child; MoveToContent passes
                    // over whitespace so the loop test sees an element or the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                       // Each child element becomes one new list entry; the entry reads its own
                       // content.
                       ARObject entity = (ARObject)this.SeparatedComponentIrefs.AddNew();
                    entity.ReadFromXml( reader );
                    //next
                       XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves on from the wrapper so the caller continues at the following element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// The base writes first, matching the order ReadFromXml expects.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);

            // An empty list writes no wrapper, which ReadFromXml reads back as an empty list.
            if (this.SeparatedComponentIrefs.Count > 0) {
                writer.WriteStartElement("SEPARATED-COMPONENT-IREFS");
                    foreach (ComponentInSystemInstanceRef value in this.SeparatedComponentIrefs) {
                        // Each entry gets its own SEPARATED-COMPONENT-IREF element, the same
                        // element ReadFromXml reads one entry from.
                        writer.WriteStartElement("SEPARATED-COMPONENT-IREF");
                        value.WriteToXml(writer);
                        writer.WriteEndElement();
                    }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Runs once per type. If MappingConstraint manages 3 fields, this class's list becomes
        /// field 3 and OpenAccessEnhancedGetManagedFieldCount returns 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
         static ComponentSeparation()
        {
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = MappingConstraint.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // The reflected name must match the private field's name; a rename makes GetField find
            // nothing.
            infos[0]=new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ComponentSeparation).GetField("separatedComponentIrefs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SeparatedComponentIrefs");
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ComponentSeparation), null, infos, typeof(MappingConstraint), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
            
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
		    // Own field count plus the inherited count, so a subclass can number its fields after
		    // this one.
		    return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<ComponentInSystemInstanceRef> OpenAccessEnhancedGetseparatedComponentIrefs(ComponentSeparation owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Local index 0 shifted by the inherited count gives the absolute field number the
                // state manager uses.
                int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
		        {
			        // An attached but unloaded field is fetched by the state manager. A detached
			        // object (null state manager) or an already loaded field returns the raw
			        // field.
			        return (global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>) stateManager.GetObjectField(owner, fieldNo, owner.separatedComponentIrefs);
		        }
            }

            return owner.separatedComponentIrefs;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetseparatedComponentIrefs(ComponentSeparation owner, global::System.Collections.Generic.IList<ComponentInSystemInstanceRef> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if(stateManager != null)
            {
                // When attached, the state manager gets both the old and the new list. When
                // detached, the value is simply assigned.
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.separatedComponentIrefs, value);
            }
            else { owner.separatedComponentIrefs = value;}
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
        {
            // Subtracting the inherited count maps this class's field to 0. Any other number
            // belongs to a base class and is passed up.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0 : separatedComponentIrefs = (global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>)OpenAccessEnhancedStateManager.ReplacingObjectField(
				this, fieldNumber); break;
                default : base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same numbering as OpenAccessEnhancedReplaceField. Case 0 hands the current list to
            // the state manager.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0 : 
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, separatedComponentIrefs); break;
                default : base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Registered as the creation callback in the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ComponentSeparation();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        {
          // The object id is not used here; the instance is tied to the given state manager and
          // its flags reset before it is returned.
          ComponentSeparation instance = new ComponentSeparation();
          instance.OpenAccessEnhancedReplaceStateManager(stateManager);
          instance.OpenAccessEnhancedReplaceFlags();
  
          return instance;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
              // Same steps as the overload that takes an id.
              ComponentSeparation instance = new ComponentSeparation();
              instance.OpenAccessEnhancedReplaceStateManager(stateManager);
              instance.OpenAccessEnhancedReplaceFlags();
              return instance;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No field of this class is adjusted after the base clone.
            ComponentSeparation clone = (ComponentSeparation) base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
