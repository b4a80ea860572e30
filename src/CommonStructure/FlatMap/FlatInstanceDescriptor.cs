/*
 * Holds a persistable element with an optional role string and four optional owned child objects,
 * and moves those values between memory, the object store and XML. Each value lives in a private
 * field that is read and written only through a pair of static accessors. When a state manager is
 * attached, the accessors go through it, so unloaded fields can be fetched and changes are passed
 * to it; otherwise they touch the field directly. The public descriptor properties are built
 * lazily and cached, and they wrap those accessors with checks and, for the child objects, a
 * factory. ReadFromXml and WriteToXml handle the same child elements in the same fixed order, and
 * the static constructor registers the five fields under the slot numbers used by the accessors
 * and by the replace and provide switches.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
    using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    /// <summary>
    /// The five managed fields of this class come after the ones Identifiable manages, so every
    /// slot number used below is a local number offset by the inherited field count.
    /// </summary>
    [ContextIDAttribute(101, 500, 101)]
    [Persistent]
    public class FlatInstanceDescriptor : Identifiable, IFlatInstanceDescriptor
    {
        
        /// <summary>
        /// Backing field for Role. The 128-character column matches the length check in the Role
        /// descriptor, and the value stays null when the XML that was read had no usable ROLE
        /// element.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string role;
        
        /// <summary>
        /// Cached descriptor that stays null until the Role getter first runs; the other descriptor
        /// fields below follow the same pattern for their child objects.
        /// </summary>
        private IPrimitiveDescriptor<string> roleDescriptor;
        
        /// <summary>
        /// Owned child object; while it is null, no SW-DATA-DEF-PROPS element is written. Read and
        /// write it only through the static accessors so that an attached state manager sees the
        /// access.
        /// </summary>
        private SwDataDefProps swDataDefProps;
        
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;
        
        /// <summary>
        /// Child reference held in slot 3; like the other object fields, a new value comes from its
        /// descriptor's factory with this element as the owner.
        /// </summary>
        private AnyInstanceRef upstreamReferenceIref;
        
        private ICreateablePropertyDescriptor<IAnyInstanceRef> upstreamReferenceIrefDescriptor;
        
        /// <summary>
        /// Held in slot 0 even though it is declared after the upstream reference, because slot
        /// order follows the registry array built in the static constructor, not the declaration
        /// order.
        /// </summary>
        private AnyInstanceRef ecuExtractReferenceIref;
        
        private ICreateablePropertyDescriptor<IAnyInstanceRef> ecuExtractReferenceIrefDescriptor;
        
        /// <summary>
        /// Slot 4; when set, it is written last, as the VARIATION-POINT element.
        /// </summary>
        private VariationPoint variationPoint;
        
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        /// <summary>
        /// Number of fields that Identifiable and its bases manage, set once in the static
        /// constructor. Adding it to a local slot of 0 to 4 gives the absolute field number; for
        /// example, with 10 inherited fields the role field is number 11.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 5 in the static constructor, the number of fields this class itself adds.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by the persistence layer, which creates the object empty and fills its fields
        /// afterwards through the state manager.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected FlatInstanceDescriptor()
        {
        }
        
        /// <summary>
        /// Names the new element by asking ElementNameHelper for a default name built from
        /// DefaultName within the given owner, then continues in the named constructor.
        /// </summary>
        public FlatInstanceDescriptor(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(((IBaseElement)(owner)), DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base text from which the generated default name is built.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string result = "FlatInstanceDescriptor";
                return result;
            }
        }
        
        /// <summary>
        /// Main constructor; all five fields start null, so none of the optional child elements is
        /// written until a value is set.
        /// </summary>
        public FlatInstanceDescriptor(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor, reached only through CreateElementForCopy; it passes the source, the
        /// new owner and the copy protocol to the base and does nothing with this class's fields
        /// itself.
        /// </summary>
        protected FlatInstanceDescriptor(FlatInstanceDescriptor source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                // Builds the descriptor once per instance and reuses it afterwards. The lambdas
                // take the owner as a parameter and cast it back, so the descriptor reads and
                // writes through the static accessors rather than the raw field.
                if ((this.roleDescriptor == null))
                {
                    PrimitiveDescriptor<string>.Checks checkList = new PrimitiveDescriptor<string>.Checks();
                    // The pattern accepts an empty value, or a letter followed by letters and
                    // digits where a single underscore may sit between two of them and one
                    // underscore may end the value; for example 'a_b1' and 'a_' fit it, while
                    // 'a__b' and '1a' do not.
                    checkList.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)(((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")))));
                    // Second check on the same value, with a limit of 128 that matches the column
                    // width of the role field.
                    checkList.AddCheckSet(((Expression<Func<BaseElement, string, ElementCheckResult>>)(((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)))));
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Role", this, ((BaseElement owner) => 
                    {
                        return FlatInstanceDescriptor.OpenAccessEnhancedGetrole(((FlatInstanceDescriptor)(owner)));
                    }), ((BaseElement owner, string value) => 
                    {
                        FlatInstanceDescriptor.OpenAccessEnhancedSetrole(((FlatInstanceDescriptor)(owner)), value);
                    }), checkList, true, false);
                    this.roleDescriptor = descriptor;
                }
                // Every later call returns this same cached instance.
                return this.roleDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the owned SwDataDefProps child. Its check list stays empty, and the third
        /// lambda is the factory that SetNew uses in ReadFromXml.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                if ((this.swDataDefPropsDescriptor == null))
                {
                    CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks checkList = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();
                    CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> descriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>("SwDataDefProps", this, ((BaseElement owner) => 
                    {
                        return FlatInstanceDescriptor.OpenAccessEnhancedGetswDataDefProps(((FlatInstanceDescriptor)(owner)));
                    }), ((BaseElement owner, SwDataDefProps value) => 
                    {
                        FlatInstanceDescriptor.OpenAccessEnhancedSetswDataDefProps(((FlatInstanceDescriptor)(owner)), value);
                    }), ((BaseElement owner) => 
                    {
                        // Factory result: a new SwDataDefProps whose owner is this element.
                        return new SwDataDefProps(((FlatInstanceDescriptor)(owner)));
                    }), checkList, true, false);
                    this.swDataDefPropsDescriptor = descriptor;
                }
                return this.swDataDefPropsDescriptor;
            }
        }
        
        /// <summary>
        /// Built like SwDataDefProps, but for the upstream reference in slot 3; each new
        /// AnyInstanceRef is created with this element as its owner.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IAnyInstanceRef> UpstreamReferenceIref
        {
            get
            {
                if ((this.upstreamReferenceIrefDescriptor == null))
                {
                    CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>.Checks checkList = new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>.Checks();
                    CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef> descriptor = new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>("UpstreamReferenceIref", this, ((BaseElement owner) => 
                    {
                        return FlatInstanceDescriptor.OpenAccessEnhancedGetupstreamReferenceIref(((FlatInstanceDescriptor)(owner)));
                    }), ((BaseElement owner, AnyInstanceRef value) => 
                    {
                        FlatInstanceDescriptor.OpenAccessEnhancedSetupstreamReferenceIref(((FlatInstanceDescriptor)(owner)), value);
                    }), ((BaseElement owner) => 
                    {
                        return new AnyInstanceRef(((FlatInstanceDescriptor)(owner)));
                    }), checkList, true, false);
                    this.upstreamReferenceIrefDescriptor = descriptor;
                }
                return this.upstreamReferenceIrefDescriptor;
            }
        }
        
        /// <summary>
        /// Differs from UpstreamReferenceIref only in the name given to the descriptor and in the
        /// field it reaches, which is slot 0 instead of slot 3.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IAnyInstanceRef> EcuExtractReferenceIref
        {
            get
            {
                if ((this.ecuExtractReferenceIrefDescriptor == null))
                {
                    CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>.Checks checkList = new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>.Checks();
                    CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef> descriptor = new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>("EcuExtractReferenceIref", this, ((BaseElement owner) => 
                    {
                        return FlatInstanceDescriptor.OpenAccessEnhancedGetecuExtractReferenceIref(((FlatInstanceDescriptor)(owner)));
                    }), ((BaseElement owner, AnyInstanceRef value) => 
                    {
                        FlatInstanceDescriptor.OpenAccessEnhancedSetecuExtractReferenceIref(((FlatInstanceDescriptor)(owner)), value);
                    }), ((BaseElement owner) => 
                    {
                        return new AnyInstanceRef(((FlatInstanceDescriptor)(owner)));
                    }), checkList, true, false);
                    this.ecuExtractReferenceIrefDescriptor = descriptor;
                }
                return this.ecuExtractReferenceIrefDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the variation point child, built and cached the same way as the other
        /// object descriptors.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if ((this.variationPointDescriptor == null))
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checkList = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ((BaseElement owner) => 
                    {
                        return FlatInstanceDescriptor.OpenAccessEnhancedGetvariationPoint(((FlatInstanceDescriptor)(owner)));
                    }), ((BaseElement owner, VariationPoint value) => 
                    {
                        FlatInstanceDescriptor.OpenAccessEnhancedSetvariationPoint(((FlatInstanceDescriptor)(owner)), value);
                    }), ((BaseElement owner) => 
                    {
                        return new VariationPoint(((FlatInstanceDescriptor)(owner)));
                    }), checkList, true, false);
                    this.variationPointDescriptor = descriptor;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Called by the copy machinery to get a new instance for newOwner; it goes through the
        /// protected copy constructor so that the copy protocol reaches the base.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FlatInstanceDescriptor(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the child elements in the fixed order ROLE, SW-DATA-DEF-PROPS,
        /// UPSTREAM-REFERENCE-IREF, ECU-EXTRACT-REFERENCE-IREF, VARIATION-POINT. Each one is
        /// checked only once, at the reader's current position, so an element out of this order is
        /// not picked up here. A missing element clears the matching value, so reading into an
        /// existing element leaves it matching the file.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            ARObject attribValue;
            // The base reads its own part first, and this method continues from wherever the base
            // leaves the reader.
            base.ReadFromXml(reader, header);
            // Clearing the role first means a missing or empty ROLE element leaves it null instead
            // of keeping an earlier value.
            this.Role.Set(null);
            if (reader.IsStartElement("ROLE", reader.NamespaceURI))
            {
                // An empty ROLE element without attributes holds no text, so the reader is only
                // moved past it and the role stays null.
                if (((reader.IsEmptyElement == false) 
                            || reader.HasAttributes))
                {
                    // ReadElementContentAsString also moves the reader past the end tag, so no
                    // extra skip is needed on this path.
                    this.Role.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                // An existing child is reused and filled in place; a new one is made through the
                // descriptor's factory only when none is set.
                ARObject swDataDefPropsValue = ((ARObject)(this.SwDataDefProps.Value));
                if ((swDataDefPropsValue == null))
                {
                    swDataDefPropsValue = ((ARObject)(this.SwDataDefProps.SetNew()));
                }
                swDataDefPropsValue.ReadFromXml(reader);
                // After the child has read its content, the reader is moved on to the next sibling
                // so that the next IsStartElement check can see it.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When there is no SW-DATA-DEF-PROPS element, any child left from before is
                // dropped; the two references and the variation point follow the same rule.
                if ((this.SwDataDefProps.Value != null))
                {
                    this.SwDataDefProps.Clear();
                }
            }
            if (reader.IsStartElement("UPSTREAM-REFERENCE-IREF", reader.NamespaceURI))
            {
                ARObject upstreamReferenceIrefValue = ((ARObject)(this.UpstreamReferenceIref.Value));
                if ((upstreamReferenceIrefValue == null))
                {
                    upstreamReferenceIrefValue = ((ARObject)(this.UpstreamReferenceIref.SetNew()));
                }
                upstreamReferenceIrefValue.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if ((this.UpstreamReferenceIref.Value != null))
                {
                    this.UpstreamReferenceIref.Clear();
                }
            }
            if (reader.IsStartElement("ECU-EXTRACT-REFERENCE-IREF", reader.NamespaceURI))
            {
                ARObject ecuExtractReferenceIrefValue = ((ARObject)(this.EcuExtractReferenceIref.Value));
                if ((ecuExtractReferenceIrefValue == null))
                {
                    ecuExtractReferenceIrefValue = ((ARObject)(this.EcuExtractReferenceIref.SetNew()));
                }
                ecuExtractReferenceIrefValue.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if ((this.EcuExtractReferenceIref.Value != null))
                {
                    this.EcuExtractReferenceIref.Clear();
                }
            }
            // Last child. The early return only skips the clearing step below, which would not
            // apply once the element was found.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                attribValue = ((ARObject)(this.VariationPoint.Value));
                if ((attribValue == null))
                {
                    attribValue = ((ARObject)(this.VariationPoint.SetNew()));
                }
                attribValue.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            }
            // Reached only when no VARIATION-POINT element was found at the reader's position.
            if ((this.VariationPoint.Value != null))
            {
                this.VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes the children in the same order ReadFromXml expects them, so written output reads
        /// back the same way; null values are left out.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Null and empty roles are both left out, so an empty role comes back as null when the
            // file is read again.
            if ((string.IsNullOrEmpty(FlatInstanceDescriptor.OpenAccessEnhancedGetrole(this)) == false))
            {
                writer.WriteElementString("ROLE", FlatInstanceDescriptor.OpenAccessEnhancedGetrole(this));
            }
            if ((FlatInstanceDescriptor.OpenAccessEnhancedGetswDataDefProps(this) != null))
            {
                // The wrapper element is written here and the child writes only its own content
                // inside it. This mirrors ReadFromXml, which hands the child a reader positioned
                // at that element.
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                ((ARObject)(FlatInstanceDescriptor.OpenAccessEnhancedGetswDataDefProps(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((FlatInstanceDescriptor.OpenAccessEnhancedGetupstreamReferenceIref(this) != null))
            {
                writer.WriteStartElement("UPSTREAM-REFERENCE-IREF");
                ((ARObject)(FlatInstanceDescriptor.OpenAccessEnhancedGetupstreamReferenceIref(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((FlatInstanceDescriptor.OpenAccessEnhancedGetecuExtractReferenceIref(this) != null))
            {
                writer.WriteStartElement("ECU-EXTRACT-REFERENCE-IREF");
                ((ARObject)(FlatInstanceDescriptor.OpenAccessEnhancedGetecuExtractReferenceIref(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((FlatInstanceDescriptor.OpenAccessEnhancedGetvariationPoint(this) != null))
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(FlatInstanceDescriptor.OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static AnyInstanceRef OpenAccessEnhancedGetecuExtractReferenceIref(FlatInstanceDescriptor owner)
        {
            // With no state manager, the object is detached and the field is returned as it is.
            // With one, a field that is not yet loaded is fetched through the manager, which is
            // also given the current field value.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Slot 0 plus the inherited count gives the absolute field number, the same number
                // registered for fields[0] in the static constructor.
                int fieldIndex = (0 
                            + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return ((AnyInstanceRef)(stateManager.GetObjectField(owner, fieldIndex, owner.ecuExtractReferenceIref)));
                }
            }
            // Also reached when the field is already loaded, in which case the in-memory value is
            // current.
            return owner.ecuExtractReferenceIref;
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecuExtractReferenceIref(FlatInstanceDescriptor owner, AnyInstanceRef value)
        {
            // An attached object is changed through the state manager, which receives both the old
            // and the new value; only a detached object has its field assigned directly.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 
                                + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount), owner.ecuExtractReferenceIref, value);
            }
            else
            {
                owner.ecuExtractReferenceIref = value;
            }
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrole(FlatInstanceDescriptor owner)
        {
            // Unlike the object accessors, the role getter consults the state manager only when
            // the flags are positive; with flags of zero or less it reads the field straight away.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (1 
                                + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // Fetches the string through the state manager when the role has not been
                        // loaded yet.
                        return stateManager.GetStringField(owner, fieldIndex, owner.role);
                    }
                }
            }
            return owner.role;
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrole(FlatInstanceDescriptor owner, string value)
        {
            // The setter goes through the state manager when the flags are nonzero and a manager
            // is present, then returns. In every other case, including nonzero flags with no
            // manager, it falls through to assigning the field.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (1 
                                + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount), owner.role, value);
                    return;
                }
            }
            owner.role = value;
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static SwDataDefProps OpenAccessEnhancedGetswDataDefProps(FlatInstanceDescriptor owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Slot 2, matching fields[2]; if the registry array is reordered, this index and
                // the switch cases must change with it.
                int fieldIndex = (2 
                            + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return ((SwDataDefProps)(stateManager.GetObjectField(owner, fieldIndex, owner.swDataDefProps)));
                }
            }
            return owner.swDataDefProps;
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDefProps(FlatInstanceDescriptor owner, SwDataDefProps value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (2 
                                + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount), owner.swDataDefProps, value);
            }
            else
            {
                owner.swDataDefProps = value;
            }
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static AnyInstanceRef OpenAccessEnhancedGetupstreamReferenceIref(FlatInstanceDescriptor owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Slot 3, matching fields[3] for the upstream reference.
                int fieldIndex = (3 
                            + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return ((AnyInstanceRef)(stateManager.GetObjectField(owner, fieldIndex, owner.upstreamReferenceIref)));
                }
            }
            return owner.upstreamReferenceIref;
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupstreamReferenceIref(FlatInstanceDescriptor owner, AnyInstanceRef value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 
                                + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount), owner.upstreamReferenceIref, value);
            }
            else
            {
                owner.upstreamReferenceIref = value;
            }
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(FlatInstanceDescriptor owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Slot 4, the last of the five local slots, matching fields[4].
                int fieldIndex = (4 
                            + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return ((VariationPoint)(stateManager.GetObjectField(owner, fieldIndex, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(FlatInstanceDescriptor owner, VariationPoint value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (4 
                                + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute field number back into a local slot, and any number outside 0 to
            // 4 belongs to a base class and is passed on. For example, a number equal to the
            // inherited count plus 2 replaces swDataDefProps.
            switch ((fieldNumber - FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The state manager supplies the value to store, and the field is written
                    // directly because this call comes from the state manager itself.
                    this.ecuExtractReferenceIref = ((AnyInstanceRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.role = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this.swDataDefProps = ((SwDataDefProps)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.upstreamReferenceIref = ((AnyInstanceRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 4:
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        ///Provides direct access to the field for the enhancer. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Reverse of OpenAccessEnhancedReplaceField: the current raw field value is handed to
            // the state manager, using the same slot mapping.
            switch ((fieldNumber - FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuExtractReferenceIref);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.role);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swDataDefProps);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.upstreamReferenceIref);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        ///Provides an instance of this class. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered with the persistence registry; it uses the parameterless
            // constructor, so no name or owner is set.
            return new FlatInstanceDescriptor();
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static FlatInstanceDescriptor()
        {
            OpenAccessEnhancedSlotCount = 5;
            // The inherited count has to be known before any slot number is used, and taking it
            // from Identifiable here makes this class's slots start right after the base ones.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // The array position equals the slot number used by the accessors and switches:
            // ecuExtractReferenceIref 0, role 1, swDataDefProps 2, upstreamReferenceIref 3,
            // variationPoint 4. Only the role entry passes true as its second flag.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[5];
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(FlatInstanceDescriptor).GetField("ecuExtractReferenceIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EcuExtractReferenceIref");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(FlatInstanceDescriptor).GetField("role", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Role");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(FlatInstanceDescriptor).GetField("swDataDefProps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwDataDefProps");
            fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(FlatInstanceDescriptor).GetField("upstreamReferenceIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UpstreamReferenceIref");
            fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(FlatInstanceDescriptor).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            Type baseType = typeof(Identifiable);
            Type additionalType = null;
            // Registers the type with Identifiable as its base, no additional type, the five field
            // entries and the factory above.
            PersistentClassesRegistry.RegisterType(typeof(FlatInstanceDescriptor), additionalType, fields, baseType, new PersistentClassesRegistry.CreateInstance(FlatInstanceDescriptor.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        ///Provides the total number of managed fields for this class and all base classes. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields, including those of all bases; for example, if Identifiable
            // reports 10, this returns 15, and that total is the count after which a derived class
            // would place its own slots.
            return (5 
                        + FlatInstanceDescriptor.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        ///Provides an instance of this class. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Builds an empty instance, attaches the given state manager, and only then refreshes
            // the flags.
            FlatInstanceDescriptor instance = new FlatInstanceDescriptor();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        ///Provides an instance of this class. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the other overload: an empty instance, then the state manager, then
            // the flags.
            FlatInstanceDescriptor instance = new FlatInstanceDescriptor();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        ///Provides the memberwise clone for internal purposes. <br/>
        ///This is API for the enhancer. Do not use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Relies entirely on the base clone and only casts the result back to this type.
            FlatInstanceDescriptor clone = ((FlatInstanceDescriptor)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
