/*
 * Defines an AUTOSAR element that owns an ordered list of AliasNameAssignment children and makes
 * that list persistent through the OpenAccess ORM. Callers reach the list through the AliasNames
 * descriptor, which builds itself on first use and reads the underlying field through the static
 * accessor OpenAccessEnhancedGetaliasNames. That accessor lets the attached state manager load the
 * field lazily. XML import clears the list and rebuilds it from an ALIAS-NAMES element, while
 * export writes that element only when the list has entries. The static constructor must compute
 * the inherited field offset before any persistent field number is mapped to aliasNames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using BaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
      /// <summary>
      /// The persistence attribute marks the class for the OpenAccess registration done in the
      /// static constructor.
      /// </summary>
      [global::Telerik.OpenAccess.PersistentAttribute()]
      [ContextID(101, 500, 162)]
      public  class AliasNameSet
            : ARElement
            , IAliasNameSet, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef
      {
            /// <summary>
            /// Backing store for the AliasNames descriptor; while a state manager is attached,
            /// reads go through OpenAccessEnhancedGetaliasNames and writes through
            /// OpenAccessEnhancedSetaliasNames rather than touching this field directly.
            /// </summary>
            private global::System.Collections.Generic.IList<AliasNameAssignment> aliasNames = new global::System.Collections.Generic.List<AliasNameAssignment>();
            /// <summary>
            /// Number of persistent fields managed by ARElement, set once in the static
            /// constructor; adding it to a local slot gives the absolute field number, so with five
            /// inherited fields aliasNames is field 5.
            /// </summary>
            private static readonly int OpenAccessEnhancedInheritedFieldCount;
            /// <summary>
            /// Count of persistent fields declared in this class itself, which is one (aliasNames).
            /// </summary>
            private static readonly int OpenAccessEnhancedSlotCount;

            #region Constructors
            
              /// <summary>
              /// Constructor used in the opject-relational mapping.
              /// </summary>
              [Obsolete("Only ORM purposes")]
              protected AliasNameSet() {}

        
              /// <summary>
              /// Constructor for object creation.
              /// </summary>
              /// <param name="owner">
              /// The owner of this object which holds it.
              /// </param>
              public AliasNameSet(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                    : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {}
        
          /// <summary>
          /// Default value for the name property.
          /// </summary>
          private static string DefaultName
          {
            get
            {
              // ElementNameHelper.CreateNewDefaultName receives this as the base text when the
              // owner-only constructor creates a name.
              return "AliasNameSet";
            }
          }
              /// <summary>
              /// Constructor for object creation for children of entity descriptors.
              /// </summary>
              /// <param name="name">
              /// The name for the object.
              /// </param>
              /// <param name="owner">
              /// The owner of this object which holds it.
              /// </param>
              public AliasNameSet(string name, BaseElement owner)
                    : base(name, owner) {}
              /// <summary>
              /// CopyConstructor used in the Copy method.
              /// </summary>
              protected AliasNameSet(AliasNameSet source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
                    : base(source, newOwner, copyProtocol)
              { }
            #endregion
            #region EntityDescriptors
            
              /// <summary>
              /// The aliasNames property is a composition as defined in the attribute Type of this meta-class.
              ///</summary>
        private ICreateableListDescriptor<IAliasNameAssignment> aliasNamesDescriptor;
              /// <summary>
              /// Built once and cached, so every caller shares the same descriptor; its getter
              /// delegate goes through the ORM accessor, so lazy loading also applies to reads made
              /// through the descriptor.
              /// </summary>
              public ICreateableListDescriptor<IAliasNameAssignment> AliasNames
              {
                get 
                {
                  // Only the first access builds the descriptor; later accesses return the cached
                  // instance.
                  if(aliasNamesDescriptor == null)
                  {
                    CreateableListDescriptor<IAliasNameAssignment, AliasNameAssignment>.Checks aliasNamesChecks 
                      = new CreateableListDescriptor<IAliasNameAssignment, AliasNameAssignment>.Checks();
                    
                    // The getter delegate casts the owner back to AliasNameSet, and the factory
                    // delegate makes each new AliasNameAssignment with this set as its owner.
                    aliasNamesDescriptor
                      = new CreateableListDescriptor<IAliasNameAssignment, AliasNameAssignment>
                          ("AliasNames", this
                          , delegate (BaseElement owner) { return OpenAccessEnhancedGetaliasNames((AliasNameSet)owner); }
                          , delegate (BaseElement owner) { return new AliasNameAssignment((BaseElement)owner); }
                          , aliasNamesChecks
                          , true
                          , null
                          , 1
                          , 255
                          );
                  }
                  return aliasNamesDescriptor;
               } // get
              } 



            #endregion
            #region Methods
              /// <summary>
              /// Hands the source element and copy protocol to the protected copy constructor,
              /// which passes them on to the ARElement copy constructor.
              /// </summary>
              public override BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
              {
                return new AliasNameSet(this, newOwner, copyProtocol);
              }
            #endregion
            #region Xml Serialization
              /// <summary>
              /// Reads this element from XML import by means of the given reader.
              /// </summary>
              /// <param name="reader">
              /// An XML reader.
              /// </param>
              /// <param name="header">
              /// A <see cref="IdentifiableHeader"/> instance.
              /// </param>
              public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
              {
                // The inherited content is read first, so the ALIAS-NAMES check below runs at the
                // reader position the base read leaves.
                base.ReadFromXml(reader, header);
                // Clearing first makes an import replace the existing entries rather than append
                // to them; if no ALIAS-NAMES element follows, the list stays empty.
                AliasNames.Clear();
                // The element is matched in the namespace the reader is currently in, so the
                // document's namespace is kept.
                if (reader.IsStartElement("ALIAS-NAMES", reader.NamespaceURI)) 
                  {
                    // An empty <ALIAS-NAMES/>, with or without attributes, has no end tag to consume. The
                    // reader is therefore moved past it and the method returns at once, leaving
                    // the list empty.
                    if (reader.IsEmptyElement) 
                    {
                      reader.SkipOutToNext();
                      return;
                    }
                    // Read steps into the first child and MoveToContent skips whitespace and
                    // comments, so the loop begins on an element or on the closing tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each pass reads one child, and the loop stops when the reader reaches the
                    // closing ALIAS-NAMES tag.
                    while (reader.NodeType != XmlNodeType.EndElement) 
                    {
                      // AddNew appends an item made by the descriptor's factory delegate, so the
                      // item is owned by this set before it reads its own content.
                      ARObject item = (ARObject)AliasNames.AddNew();
                      item.ReadFromXml(reader);
                      // Advances the reader beyond the child just read so the next pass starts at
                      // the following sibling or at the closing tag.
                      reader.SkipOutToNext();
                    }
                    // Moves on from the closing ALIAS-NAMES tag so the caller resumes after this
                    // block.
                    reader.SkipOutToNext();
                  }
              }

        
              /// <summary>
              /// Writes this element to XML export by means of the given writer.
              /// </summary>
              /// <param name="writer">
              /// An XML writer.
              /// </param>
              public override void WriteToXml(XmlWriter writer)
              {
                // Inherited content is written first, matching the order in which ReadFromXml
                // reads it back.
                base.WriteToXml(writer);
                // An empty list writes no ALIAS-NAMES element at all, and ReadFromXml reads that
                // absence back as an empty list.
                if (AliasNames.Count > 0) 
                {
                  writer.WriteStartElement("ALIAS-NAMES");
                  foreach (AliasNameAssignment item in this.AliasNames)
                  {
                    // The wrapper element is written here and the item writes only what goes
                    // inside it.
                    writer.WriteStartElement("ALIAS-NAME-ASSIGNMENT");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                  }
                  writer.WriteEndElement();
                }
              }
        #endregion

            #region Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable Members
        #pragma warning disable 1591

              /// <summary>
              /// With no state manager attached, the plain field is returned. When a manager is
              /// attached and the field at slot 0 plus the inherited offset is not loaded yet, the
              /// manager supplies the value and is given the current field as the existing value.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public static global::System.Collections.Generic.IList<AliasNameAssignment> OpenAccessEnhancedGetaliasNames(AliasNameSet  owner)
            {
               global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
               if ( sm != null )
               {
                  int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                  if (!sm.IsLoaded(owner,index))
                     return (global::System.Collections.Generic.IList<AliasNameAssignment>)sm.GetObjectField(owner, index, (object)owner.aliasNames);
               }
               return owner.aliasNames; 
            }
              /// <summary>
              /// With a state manager attached, the manager receives both the old and the new list
              /// so it can record the change; only a detached object assigns the field directly.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public static void  OpenAccessEnhancedSetaliasNames(AliasNameSet  owner, global::System.Collections.Generic.IList<AliasNameAssignment> value)
            {
               global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
               if ( sm != null )
               {
                  sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (object)owner.aliasNames, (object)value);
               }
               else
               {
                  owner.aliasNames = value;
               }
            }

              /// <summary>
              /// The state manager passes absolute field numbers; subtracting the inherited offset
              /// turns aliasNames into case 0, and every other number is handled by ARElement.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
              public override void OpenAccessEnhancedReplaceField(int fieldNumber)
              { 
                 switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                 { 
                    case 0:
                       // Takes the value from the state manager, for example when a field is
                       // refreshed or rolled back.
                       this.aliasNames = (global::System.Collections.Generic.IList<AliasNameAssignment>)OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                       break;
                    default:
                       base.OpenAccessEnhancedReplaceField(fieldNumber);
                       break;
                 }
              }
            
              /// <summary>
              /// Gives the current aliasNames reference to the state manager when it asks for field
              /// 0 plus the offset; other numbers are passed to ARElement.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
              public override void OpenAccessEnhancedProvideField(int fieldNumber)
              { 
                 switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                 { 
                    case 0:
                       this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.aliasNames);
                       break;
                    default:
                       base.OpenAccessEnhancedProvideField(fieldNumber);
                       break;
                 }
              }
            
              /// <summary>
              /// Factory passed to the class registry; it uses the parameterless ORM constructor,
              /// so it sets no name or owner.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
              private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
              { 
                 return new  AliasNameSet();
              }
            
              /// <summary>
              /// Runs before any other use of the class, so the offset is in place before the
              /// accessors or the field switches read it.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
              static AliasNameSet()
              { 
                 OpenAccessEnhancedSlotCount = 1;
                 // Taking the offset from ARElement lines this class's field numbers up after the
                 // inherited ones.
                 OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
                 global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
                 // Finds the field by its name through reflection, so renaming aliasNames without
                 // changing this string makes the lookup fail.
                 fieldsInfo[0] =  new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AliasNameSet).GetField("aliasNames", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance),false,false,false, "AliasNames");
                 global::System.Type baseType = typeof(ARElement);
                 global::System.Type persistentBaseType = null;
                 global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AliasNameSet), persistentBaseType, fieldsInfo, (global::System.Type)baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(AliasNameSet.OpenAccessEnhancedCreateInstance));
              }
            
              /// <summary>
              /// Total count of persistent fields up to this class: one own field plus the
              /// inherited ones. A subclass uses this total as its own offset, as this class does
              /// with ARElement.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
              new public static int OpenAccessEnhancedGetManagedFieldCount()
              { 
                 return 1 + OpenAccessEnhancedInheritedFieldCount;
              }
            
              /// <summary>
              /// Makes an instance through the ORM constructor, attaches the given state manager
              /// and then resets its flags; the overload below does the same steps.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
              public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
              { 
                 AliasNameSet instance = new  AliasNameSet ();
                 instance.OpenAccessEnhancedReplaceStateManager(stateManager);
                 instance.OpenAccessEnhancedReplaceFlags();
                 return instance;
              }
            
              [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
              public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
              { 
                 AliasNameSet instance = new  AliasNameSet ();
                 instance.OpenAccessEnhancedReplaceStateManager(stateManager);
                 instance.OpenAccessEnhancedReplaceFlags();
                 return instance;
              }

              /// <summary>
              /// The base clone is cast to this type and returned as is; this override adds no
              /// handling of its own field.
              /// </summary>
              [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
              protected override object OpenAccessEnhancedMemberwiseClone()
              {
                 AliasNameSet clone = (AliasNameSet)base.OpenAccessEnhancedMemberwiseClone();
                 return clone;
              }


        #pragma warning restore 1591
            #endregion
      }
}
