/*
 * Models a hardware pin: an optional integer pin number, an optional owned variation point, a
 * reference to a hardware type, a list of category references and an owned list of attribute
 * values. Each member is exposed as a descriptor built on first use and cached, whose delegates
 * call the static persistence accessors, so reads and writes go through the state manager when one
 * is attached. ReadFromXml lets the base class read first, then clears each member and reads its
 * child element if the reader is positioned on it, in a fixed order. WriteToXml writes the same
 * elements in the same order, leaving out unset or empty ones. Copying goes through the protected
 * copy constructor.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;

    [ContextID(101, 500, 112)]
    [Telerik.OpenAccess.Persistent]
    public partial class HwPin : Identifiable, IHwPin
    {
        #region Fields

        /// <summary>
        /// Null means no pin number; in that case no PIN-NUMBER element is written.
        /// </summary>
        private System.Nullable<int> pinNumber;
        /// <summary>
        /// Built and cached on the first read of PinNumber.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<int>> pinNumberDescriptor;
        private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference hwTypeRef;
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> hwTypeRefDescriptor;
        /// <summary>
        /// Starts as an empty list, so an instance without a state manager reads an empty list
        /// rather than null.
        /// </summary>
        private IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> hwCategoryRefs = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>();
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> hwCategoryRefsDesriptor;
        /// <summary>
        /// Holds the attribute values this pin owns; new entries come from the AddNew factory in
        /// HwAttributeValues.
        /// </summary>
        private IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> hwAttributeValues = new List<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>();
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue> hwAttributeValuesDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Contructor without arguments is needed for OpenAccess. Do not use it otherwise.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected HwPin()
            : base()
        {
        }

        /// <summary>
        /// Implizit constructor (no element name)
        /// </summary>
        public HwPin(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Gets the name of the default.
        /// </summary>
        /// <value>The name of the default.</value>
        private static string DefaultName {
            get { 
                // Base name given to ElementNameHelper when the owner-only constructor has to make
                // up a name.
                string defaultName = "HwPin";
                return defaultName; 
            }
        }

        /// <summary>
        /// Contructor that sets the element name
        /// </summary>
        public HwPin(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// copy constructor. used when copying (recursive, to have a full copy)
        /// </summary>
        protected HwPin(HwPin source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion Constructors

        #region Properties

        [UncheckedGetterAttribute]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<int>> PinNumber {
            get
            {
                // The descriptor is created on first access and then reused. It holds this
                // instance and delegates that call the static accessors, so lazy loading and
                // change tracking still apply.
                if (pinNumberDescriptor == null)
                {
                    // A default Checks object with nothing added.
                    PrimitiveDescriptor<System.Nullable<int>>.Checks checks = new PrimitiveDescriptor<System.Nullable<int>>.Checks();
                    PrimitiveDescriptor<System.Nullable<int>> descriptor = new PrimitiveDescriptor<System.Nullable<int>>(
                    "PinNumber",
                    this,
                    delegate(BaseElement owner)
                    {
                        // The owner passed in is cast back to HwPin; the cast fails for any other
                        // element type.
                        return OpenAccessEnhancedGetpinNumber((HwPin)owner);
                    },
                    delegate(BaseElement owner, System.Nullable<int> value)
                    {
                        OpenAccessEnhancedSetpinNumber((HwPin)owner, value);
                    },
                    checks,
                    true,
                    false); 
                    pinNumberDescriptor = descriptor;
                }

                return pinNumberDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint {
            get
            {
                // Same lazy caching as PinNumber, with a third delegate that acts as a factory.
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
                    CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> descriptor = new CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(
                    "VariationPoint",
                    this,
                    delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGetvariationPoint((HwPin)owner);
                    },
                    delegate(BaseElement owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
                    {
                        OpenAccessEnhancedSetvariationPoint((HwPin)owner, value);
                    },
                    delegate(BaseElement owner)
                    {
                        // Factory used by SetNew, as in ReadFromXml; it creates a VariationPoint
                        // whose owner is this pin.
                        return new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((HwPin)owner);
                    },
                    checks,
                    true,
                    false); 
                    variationPointDescriptor = descriptor;
                }

                return variationPointDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> HwTypeRef {
            get
            {
                // Reference property: the setter stores an ObjectReference, not the hardware type
                // itself.
                if (hwTypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>.Checks checks = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>.Checks();
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> descriptor = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>(
                    "HwTypeRef",
                    this,
                    delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGethwTypeRef((HwPin)owner);
                    },
                    delegate(BaseElement owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
                    {
                        OpenAccessEnhancedSethwTypeRef((HwPin)owner, value);
                    },
                    checks,
                    true,
                    false); 
                    hwTypeRefDescriptor = descriptor;
                }

                return hwTypeRefDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> HwCategoryRefs {
            get
            {
                // Only a getter delegate is given, so the descriptor works on the list that the
                // persistence getter returns rather than replacing it.
                if (hwCategoryRefsDesriptor == null)
                {
                    ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>.Checks checks = new ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>.Checks();
                    ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> descriptor = new ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>(
                    "HwCategoryRefs",
                    this,
                    delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGethwCategoryRefs((HwPin)owner);
                    },
                    checks,
                    true); 
                    hwCategoryRefsDesriptor = descriptor;
                }

                return hwCategoryRefsDesriptor;
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue> HwAttributeValues {
            get
            {
                // Gives the list getter plus a factory; AddNew in ReadFromXml uses the factory to
                // create each child.
                if (hwAttributeValuesDescriptor == null)
                {
                    CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>.Checks checks = new CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>.Checks();
                    CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> descriptor = new CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>(
                    "HwAttributeValues",
                    this,
                    delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGethwAttributeValues((HwPin)owner);
                    },
                    delegate(BaseElement owner)
                    {
                        // Each new HwAttributeValue is created with this pin as its owner.
                        return new torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue((HwPin)owner);
                    },
                    checks,
                    true); 
                    hwAttributeValuesDescriptor = descriptor;
                }

                return hwAttributeValuesDescriptor;
            }
        }

        #endregion Properties

        #region CopySupport

        /// <summary>
        /// Creates the element for copying part of the CopyBehavior-class.
        /// </summary>
        /// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement</returns>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, passing the copy protocol through.
            return new HwPin(this, newOwner, copyProtocol);
        }

        #endregion CopySupport

        #region XML

        /// <summary>
        /// Reads content specific to this Class. writer is after Startelement
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own elements first. Each block below only matches if the
            // reader is on that exact element, so children must arrive in this order or they are
            // not read.
            base.ReadFromXml(reader, header);
            // Cleared first so that reading into an existing object does not keep an old reference
            // when the element is absent.
            HwTypeRef.Clear();
            if (reader.IsStartElement("HW-TYPE-REF", reader.NamespaceURI))
            {
                string basePath;
                string id;
                // The reference, its base path and its id are stored together. No skip follows, so
                // this helper must leave the reader past the element.
                HwTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out basePath, out id), basePath, id);
            }
            HwCategoryRefs.Clear();
            if (reader.IsStartElement("HW-CATEGORY-REFS", reader.NamespaceURI))
            {
                // For an empty container the loop is skipped, and the skip below moves past the
                // single tag.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    // Moves onto the first child, passing whitespace and comments.
                    reader.MoveToContent();
                    // The loop ends only if each ReadObjectReferenceContent call moves the reader
                    // on to the next sibling or to the container's end tag.
                    while( reader.NodeType != XmlNodeType.EndElement ) 
                    {
                        string basePath;
                        string id;
                        HwCategoryRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out basePath, out id), basePath, id);
                    } // end while
                }
                // Moves past the container's end tag, or past the empty element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            HwAttributeValues.Clear();
            if (reader.IsStartElement("HW-ATTRIBUTE-VALUES", reader.NamespaceURI))
            {
                // A self-closing element holds no values to read, whatever attributes it carries,
                // so it is skipped.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while( reader.NodeType != XmlNodeType.EndElement ) 
                    {
                        // AddNew creates the child through the descriptor's factory and appends it
                        // before its content is read.
                        ARObject child = (ARObject) HwAttributeValues.AddNew();
                        child.ReadFromXml(reader);
                        // Moves past the child's end tag onto the next child or the container's
                        // end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    } // end while
                    // Moves past the end tag of HW-ATTRIBUTE-VALUES.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Reset to null so that an absent element leaves no pin number behind.
            PinNumber.Set(null);
            if (reader.IsStartElement("PIN-NUMBER", reader.NamespaceURI))
            {
                // An empty element with no attributes has no value, so the pin number stays null.
                // An empty element that has attributes is still passed to ReadCustomInt.
                if (reader.IsEmptyElement && !(reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    PinNumber.Set((int)XmlReaderHelper.ReadCustomInt(reader));
                }
            }
            // An existing variation point is reused and read into, not replaced. A new one is
            // created through the descriptor's factory only when none is set.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject child = (ARObject) VariationPoint.Value;
                if (child == null)
                {
                    child = (ARObject) VariationPoint.SetNew();
                }
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Without the element, a variation point that is set is cleared; if none is set,
                // nothing is done.
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Writes content specific to this Class in the right order
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content first, then the elements in the order ReadFromXml expects them.
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGethwTypeRef(this)) != null)
            {
                // A reference whose export path is empty is left out; the null check above must
                // come first, because this line dereferences the reference.
                if ((!String.IsNullOrEmpty(((OpenAccessEnhancedGethwTypeRef(this)).ReferenceState).ExportInformation.Path)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwTypeRef(this), "HW-TYPE-REF");
                }
            }
            // The container is written whenever the list has entries. References with an empty
            // path are skipped inside it, so if every path is empty the container is written with
            // no children.
            if (OpenAccessEnhancedGethwCategoryRefs(this).Count > 0)
            {
                writer.WriteStartElement("HW-CATEGORY-REFS");
                foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference obj in OpenAccessEnhancedGethwCategoryRefs(this))
                {
                    if ((!String.IsNullOrEmpty(((obj).ReferenceState).ExportInformation.Path)))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, obj, "HW-CATEGORY-REF");
                    }
                }
                writer.WriteEndElement();
            }
            if (HwAttributeValues.Count > 0)
            {
                writer.WriteStartElement("HW-ATTRIBUTE-VALUES");
                // Each value is wrapped in HW-ATTRIBUTE-VALUE, and the child writes only its inner
                // content.
                foreach (torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue child in this.HwAttributeValues)
                {
                    writer.WriteStartElement("HW-ATTRIBUTE-VALUE");
                    child.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetpinNumber(this) != null))
            {
                // The invariant format keeps the number independent of the current culture; pin 12
                // is written as <PIN-NUMBER>12</PIN-NUMBER>.
                writer.WriteElementString("PIN-NUMBER", OpenAccessEnhancedGetpinNumber(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                // The wrapper element is written here, and the variation point writes its content
                // inside it, matching the read side.
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion XML
    } // end class HwPin
} // end namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
