/*
 * Holds an ARObject that carries a short label string, a multilanguage long-name label, two object
 * references and a variation point, persisted through Telerik OpenAccess and read from and written
 * to XML. Each property is exposed by a descriptor built lazily on first access, whose getter and
 * setter lambdas call the static OpenAccessEnhanced accessors. Those accessors go through the
 * OpenAccess state manager when one is attached and touch the backing field directly otherwise.
 * XML reading and writing handle the child elements in one fixed order after the base content. The
 * static constructor registers the five fields, and their slot numbers 0 to 4, offset by the
 * inherited field count, link the accessors, ReplaceField and ProvideField.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
    [ContextID(101, 500, 163)]
    [Persistent]
    public class AliasNameAssignment:ARObject, IAliasNameAssignment
    {
        /// <summary>
        /// Backing field for persistent slot 3. Code reads and writes it through the static
        /// accessors so that an attached state manager sees every change.
        /// </summary>
        private string shortLabel;
        /// <summary>
        /// Cache for the ShortLabel descriptor; it stays null until the property is first read.
        /// </summary>
        private IPrimitiveDescriptor<string> shortLabelDescriptor;
        /// <summary>
        /// Backing field for persistent slot 2; null means no LABEL element is present.
        /// </summary>
        private MultilanguageLongName label;
        private ICreateablePropertyDescriptor<IMultilanguageLongName> labelDescriptor;
        /// <summary>
        /// Backing field for persistent slot 1.
        /// </summary>
        private ObjectReference identifiableRef;
        private IORPropertyDescriptor<IIdentifiableRef> identifiableRefDescriptor;
        /// <summary>
        /// Backing field for persistent slot 0.
        /// </summary>
        private ObjectReference flatInstanceRef;
        private IORPropertyDescriptor<IFlatInstanceDescriptor> flatInstanceRefDescriptor;
        /// <summary>
        /// Backing field for persistent slot 4; null means no VARIATION-POINT element is present.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Number of persistent fields managed by ARObject and its bases. Every slot number in this
        /// class is added to it to get the absolute field number the state manager uses.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of persistent fields this class adds. It must stay equal to the five registry
        /// entries in the static constructor and the five switch cases in ReplaceField and
        /// ProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads, which build empty instances for the persistence
        /// layer to fill.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AliasNameAssignment() {}
		
        /// <summary>
        /// Creates a new element attached to the given owner; all five fields start null.
        /// </summary>
        public AliasNameAssignment(BaseElement owner):
            base(owner)
        {
        }
		
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy. This class's body adds nothing,
        /// so copying is left entirely to the base constructor and the copy protocol.
        /// </summary>
        protected AliasNameAssignment(AliasNameAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol):
            base(source, newOwner, copyProtocol)
        {

        }
        /// <summary>
        /// Exposes the short label through a descriptor, so reads, writes and validation go through
        /// one object rather than the raw field.
        /// </summary>
        [UncheckedGetter]public IPrimitiveDescriptor<string> ShortLabel
        {
            get 
            { 
                // The descriptor is created once and then reused; later calls return the cached
                // instance.
                if (shortLabelDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Registers a check set that passes the candidate value and the limit 256 to
                    // ElementCheckResultHelper.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    // The getter and setter lambdas cast the owner back to this class and call the
                    // static accessors, so descriptor access follows the same state-manager path
                    // as direct accessor calls.
                    shortLabelDescriptor = new PrimitiveDescriptor<string>("ShortLabel", this, owner=>OpenAccessEnhancedGetshortLabel((AliasNameAssignment)owner), (owner, value) =>OpenAccessEnhancedSetshortLabel((AliasNameAssignment)owner, value), checks, true, true);
                }
                return shortLabelDescriptor;
            }
        }
        /// <summary>
        /// Descriptor for the multilanguage long-name child. Unlike a primitive descriptor, it
        /// carries a factory so callers can create the child through SetNew.
        /// </summary>
        [UncheckedGetter]public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            get 
            { 
                if (labelDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks();
                    // The factory lambda builds a new MultilanguageLongName owned by the given
                    // owner. ReadFromXml relies on it when no label exists yet.
                    labelDescriptor = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>("Label", this, owner=>OpenAccessEnhancedGetlabel((AliasNameAssignment)owner), (owner, value) =>OpenAccessEnhancedSetlabel((AliasNameAssignment)owner, value), owner => new MultilanguageLongName(owner), checks, true, false);
                }
                return labelDescriptor;
            }
        }
        /// <summary>
        /// Descriptor for the reference held in identifiableRef; it is read and written through
        /// slot 1.
        /// </summary>
        [UncheckedGetter]public IORPropertyDescriptor<IIdentifiableRef> IdentifiableRef
        {
            get 
            { 
                if (identifiableRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<IIdentifiableRef>.Checks();
                    // No extra checks are added, so the check set passed in stays empty.
                    identifiableRefDescriptor = new ORPropertyDescriptor<IIdentifiableRef>("IdentifiableRef", this, owner=>OpenAccessEnhancedGetidentifiableRef((AliasNameAssignment)owner), (owner, value) =>OpenAccessEnhancedSetidentifiableRef((AliasNameAssignment)owner, value), checks, true, false);
                }
                return identifiableRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the reference held in flatInstanceRef; it is read and written through
        /// slot 0.
        /// </summary>
        [UncheckedGetter]public IORPropertyDescriptor<IFlatInstanceDescriptor> FlatInstanceRef
        {
            get 
            { 
                if (flatInstanceRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<IFlatInstanceDescriptor>.Checks();
                    flatInstanceRefDescriptor = new ORPropertyDescriptor<IFlatInstanceDescriptor>("FlatInstanceRef", this, owner=>OpenAccessEnhancedGetflatInstanceRef((AliasNameAssignment)owner), (owner, value) =>OpenAccessEnhancedSetflatInstanceRef((AliasNameAssignment)owner, value), checks, true, false);
                }
                return flatInstanceRefDescriptor;
            }
        }
        /// <summary>
        /// Descriptor for the variation-point child, with a factory that creates a new
        /// VariationPoint owned by this element.
        /// </summary>
        [UncheckedGetter]public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get 
            { 
                if (variationPointDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner=>OpenAccessEnhancedGetvariationPoint((AliasNameAssignment)owner), (owner, value) =>OpenAccessEnhancedSetvariationPoint((AliasNameAssignment)owner, value), owner => new VariationPoint(owner), checks, true, false);
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Part of the copy mechanism: the base copy logic calls this to get a new instance of the
        /// right type, and the copy constructor does the work.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AliasNameAssignment(this, newOwner, copyProtocol);
        } 

        /// <summary>
        /// Reads the child elements in the fixed order SHORT-LABEL, LABEL, IDENTIFIABLE-REF,
        /// FLAT-INSTANCE-REF, VARIATION-POINT. Each step only tests the reader's current element,
        /// so an element that appears out of this order is not matched by its step.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content must be consumed first so the reader sits on the first child
            // element this class handles.
            base.ReadFromXml(reader, header);
    
            // Cleared first so that an input without SHORT-LABEL leaves the short label null
            // instead of keeping an earlier value.
            ShortLabel.Set(null);
            if(reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as <SHORT-LABEL/>, is skipped and the
                // label stays null. Otherwise the text content is read, which also moves the
                // reader past the end tag.
                if(!reader.IsEmptyElement || reader.HasAttributes)
                {
                    ShortLabel.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
    
            if(reader.IsStartElement("LABEL", reader.NamespaceURI))
            {
                // An existing label object is reused and filled in place, so no new child is
                // created when one is already attached.
                var __label__ = (ARObject)Label.Value;
                if(__label__==null)
                {
                    // When no label exists, SetNew uses the descriptor's factory to create one and
                    // attaches it before it is read.
                    __label__ = (ARObject)Label.SetNew();
                }
                __label__.ReadFromXml(reader);
                // Moves the reader past the LABEL element once the child has read its content, so
                // the next check sees the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if(Label.Value !=null)
            {
                // Without a LABEL element, any existing label is removed, so the in-memory state
                // matches the input.
                Label.Clear();
            }
    
            // Cleared before the check so that a missing IDENTIFIABLE-REF leaves no reference
            // behind.
            IdentifiableRef.Clear();
            if(reader.IsStartElement("IDENTIFIABLE-REF", reader.NamespaceURI))
            {
                string dest;
                String space;
                // ReadObjectReferenceContent returns the reference value and fills two out
                // strings, and all three are handed to the descriptor together.
                IdentifiableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out space), dest, space);
            }
    
            // Same pattern as the identifiable reference: clear first, then set only if the
            // element is present.
            FlatInstanceRef.Clear();
            if(reader.IsStartElement("FLAT-INSTANCE-REF", reader.NamespaceURI))
            {
                string path;
                String id;
                FlatInstanceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
            }
    
            // Handled like LABEL: an existing variation point is reused, a new one is created only
            // if none exists, and it is cleared when the element is absent.
            if(reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                var __variationpoint__ = (ARObject)VariationPoint.Value;
                if(__variationpoint__==null)
                {
                    __variationpoint__ = (ARObject)VariationPoint.SetNew();
                }
                __variationpoint__.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if(VariationPoint.Value !=null)
            {
                VariationPoint.Clear();
            }
        } 

        /// <summary>
        /// Writes the children in the same order ReadFromXml expects, so a written element can be
        /// read back. Values are read through the static accessors rather than the descriptors.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
    
            // Null and empty short labels are both omitted. For example, a label of "" is not
            // written, and reading the output back sets the label to null.
            if(!string.IsNullOrEmpty(OpenAccessEnhancedGetshortLabel(this)))
            {
                writer.WriteElementString("SHORT-LABEL", OpenAccessEnhancedGetshortLabel(this));
            }
    
            // The LABEL wrapper element is written here, and the child writes only its inner
            // content between the start and end tags.
            if(OpenAccessEnhancedGetlabel(this) != null)
            {
                writer.WriteStartElement("LABEL");
                OpenAccessEnhancedGetlabel(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
    
            if(OpenAccessEnhancedGetidentifiableRef(this) != null)
            {
                // The reference is written only when its export information has a non-empty path.
                // A reference whose path is empty is left out of the output even though the field
                // is not null.
                var state = OpenAccessEnhancedGetidentifiableRef(this).ReferenceState;
                var path = state.ExportInformation;
                if(!string.IsNullOrEmpty(path.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetidentifiableRef(this), "IDENTIFIABLE-REF");
                }
            }
    
            // Same rule as the identifiable reference: a null reference or an empty export path
            // produces no FLAT-INSTANCE-REF element.
            if(OpenAccessEnhancedGetflatInstanceRef(this) != null)
            {
                if(!string.IsNullOrEmpty(OpenAccessEnhancedGetflatInstanceRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetflatInstanceRef(this), "FLAT-INSTANCE-REF");
                }
            }
    
            // The VARIATION-POINT wrapper is written here around the child's own content, matching
            // how ReadFromXml consumes it.
            if(OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

        } 


        /// <summary>
        /// Reads slot 1. With a state manager attached and the field not yet loaded, the value
        /// comes from the state manager, which also gets the current field value. In every other
        /// case the raw field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetidentifiableRef(AliasNameAssignment owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The absolute field number is the slot plus the inherited count. For example, if
                // ARObject reported 7 managed fields, this would be field 8.
                int whichField = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, whichField))
                {
                    return (ObjectReference)stateManager.GetObjectField(owner, whichField, owner.identifiableRef);
                }
            }

            return owner.identifiableRef;
        }

        /// <summary>
        /// Writes slot 1. When a state manager is attached, it gets both the old and the new value
        /// and this method returns without assigning the field itself. Only detached objects assign
        /// the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetidentifiableRef(AliasNameAssignment owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.identifiableRef, value);
                return;
            }

            owner.identifiableRef = value;
        }

        /// <summary>
        /// Reads slot 2 the same way as the other object-valued accessors, returning the raw label
        /// field when no state manager is attached or the field is loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultilanguageLongName OpenAccessEnhancedGetlabel(AliasNameAssignment owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int whichField = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, whichField))
                {
                    return (MultilanguageLongName)stateManager.GetObjectField(owner, whichField, owner.label);
                }
            }

            return owner.label;
        }

        /// <summary>
        /// Writes slot 2; with a state manager attached the assignment is left to it, otherwise the
        /// field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlabel(AliasNameAssignment owner, MultilanguageLongName value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.label, value);
                return;
            }

            owner.label = value;
        }

        /// <summary>
        /// Reads slot 3 through the string-specific state manager call. The state manager is
        /// consulted only when OpenAccessEnhancedFlags is greater than zero, so with zero flags the
        /// raw field is returned without any load.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetshortLabel(AliasNameAssignment owner)
        {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int whichField = 3 + OpenAccessEnhancedInheritedFieldCount; 
                if (!stateManager.IsLoaded(owner, whichField))
                {
                    return stateManager.GetStringField(owner, whichField, owner.shortLabel);          
                }
            }
        }

            return owner.shortLabel;
        }

        /// <summary>
        /// Writes slot 3. The state manager is used only when OpenAccessEnhancedFlags is non-zero
        /// and a state manager exists; otherwise the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshortLabel(AliasNameAssignment owner, string value)
        {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) 
            {
                stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.shortLabel, value);
                return;
            }
        }


            owner.shortLabel = value;
        }

        /// <summary>
        /// Reads slot 4, the variation point, with the same load-on-demand rule as the other object
        /// fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(AliasNameAssignment owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int whichField = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, whichField))
                {
                    return (VariationPoint)stateManager.GetObjectField(owner, whichField, owner.variationPoint);
                }
            }

            return owner.variationPoint;
        }

        /// <summary>
        /// Writes slot 4, passing the old and new variation point to the state manager when one is
        /// attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(AliasNameAssignment owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                return;
            }

            owner.variationPoint = value;
        }

        /// <summary>
        /// Reads slot 0. The slot numbers follow the order of the registry entries in the static
        /// constructor, not the order the fields are declared in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetflatInstanceRef(AliasNameAssignment owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int whichField = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, whichField))
                {
                    return (ObjectReference)stateManager.GetObjectField(owner, whichField, owner.flatInstanceRef);
                }
            }

            return owner.flatInstanceRef;
        }

        /// <summary>
        /// Writes slot 0, the flat instance reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetflatInstanceRef(AliasNameAssignment owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.flatInstanceRef, value);
                return;
            }

            owner.flatInstanceRef = value;
        }

        /// <summary>
        /// Called by the state manager to push a value into one field. Subtracting the inherited
        /// count turns the absolute number into this class's slot. For example, with 7 inherited
        /// fields, field 10 becomes slot 3 and fills shortLabel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                
                // Each case must name the same field as the matching registry entry and accessor
                // slot. A mismatch would load a value into the wrong field.
                case 0:
                this.flatInstanceRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                
                case 1:
                this.identifiableRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                
                case 2:
                this.label = (MultilanguageLongName)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                
                case 3:
                // Strings use the string-specific replacing call, matching GetStringField and
                // SetStringField in the short-label accessors.
                this.shortLabel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                
                case 4:
                this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                
                // Field numbers below the inherited count give a negative slot and fall through to
                // the base class, which owns those fields.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber); 
                    break;
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: the state manager asks for the current value of one field,
        /// for example to persist it. It uses the same slot mapping.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.flatInstanceRef);
                    break;
                
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.identifiableRef);
                    break;
                
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.label);
                    break;
                
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
                    break;
                
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                
                // Inherited fields are supplied by the base class.
                default:                
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory passed to the registry so the persistence layer can create empty instances
        /// through the parameterless constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new AliasNameAssignment();
        }


        /// <summary>
        /// Runs once per type before first use. It sets the slot and inherited counts that every
        /// accessor depends on and registers the field layout with OpenAccess.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static AliasNameAssignment()
        {
            // Must equal the number of entries in fieldInfos below.
            OpenAccessEnhancedSlotCount = 5;
            // Taken from ARObject's total managed count, so this class's slots start right after
            // all inherited fields.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The position of each entry is its slot number: flatInstanceRef 0, identifiableRef 1,
            // label 2, shortLabel 3, variationPoint 4. Each field is located by reflection through
            // its private name, so renaming a backing field breaks this lookup.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos =
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignment).GetField("flatInstanceRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "FlatInstanceRef"),
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignment).GetField("identifiableRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "IdentifiableRef"),
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignment).GetField("label", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Label"),
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignment).GetField("shortLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortLabel"),
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignment).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint")
                     
                };

            // Registers this type with ARObject as its persistent base, together with the field
            // layout and the instance factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AliasNameAssignment),null, fieldInfos, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance );
            // Passes this type together with the other listed entity types to the registry in a
            // single assembly registration call.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(typeof(AliasNameAssignment), typeof(AliasNameSet), typeof(FlatInstanceDescriptor), typeof(FlatMap), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElement), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementConnector), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementRefConditional), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPin), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinConnector), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroup), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroupConnector), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroupContent), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeDef), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeLiteralDef), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwCategory), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwType), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.EndToEndDescription), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.EndToEndProtection), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.EndToEndProtectionSet), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.EndToEndProtectionVariablePrototype), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ComponentInSystemInstanceRef), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PortGroupInSystemInstanceRef), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.RootSwCompositionPrototype), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.System), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SystemMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.VariableDataPrototypeInSystemInstanceRef), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ApplicationErrorMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientIdMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerArrayElementMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerCompositeTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerArrayTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerPrimitiveTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerRecordElementMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerRecordTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.DataMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerToSignalGroupMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.EmptySignalMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IndexedArrayElement), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderReceiverToSignalGroupMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderReceiverToSignalMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordElementMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecRecordTypeMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SequenceCounterMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.CommunicationControllerMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.HwPortMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.EndToEndProtectionISignalIPdu), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.CommonSignalPath), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.PermissibleSignalPath), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SeparateSignalPath), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.MappingConstraint), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.ComponentClustering), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.ComponentSeparation), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.EcuResourceEstimation), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.SwcToEcuMapping), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.SwcToEcuMappingConstraint), typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.SwcToImplMapping)                        );
        }

        /// <summary>
        /// Total managed fields up to and including this class. With 7 inherited fields this
        /// returns 12, and a derived persistent class would use that as its own inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
             return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Builds an empty instance, attaches the state manager and only then refreshes its flags.
        /// The flags are read by the short-label accessors, so they need the manager in place
        /// first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        {
             AliasNameAssignment result = new AliasNameAssignment();
             result.OpenAccessEnhancedReplaceStateManager(stateManager);
             result.OpenAccessEnhancedReplaceFlags();
             return result;
        }

        /// <summary>
        /// Same construction as the overload that takes an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
             AliasNameAssignment result = new AliasNameAssignment();
             result.OpenAccessEnhancedReplaceStateManager(stateManager);
             result.OpenAccessEnhancedReplaceFlags();
             return result;
        }

        /// <summary>
        /// Delegates cloning to the base and only casts the result to this type; this class adds no
        /// extra steps.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
             AliasNameAssignment result = (AliasNameAssignment)base.OpenAccessEnhancedMemberwiseClone();  
             return result;
        }
    }
}
