using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess.Metadata;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    /// <summary>
    /// This class represents the member of a collection of sender receiver composite type mappings (
    /// <see cref="SenderRecArrayTypeMapping"/>,
    /// <see cref="SenderRecRecordTypeMapping"/> 
    /// ).
    ///
    /// </summary>
    [ContextID(101, 500, 137)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public abstract class SenderRecCompositeTypeMapping : ARObject, ISenderRecCompositeTypeMapping
    {

        /// <summary>
        /// Parameterless constructor kept only so the ORM can materialize persisted instances;
        /// application code should use the owner or copy constructors.
        /// </summary>
        [global::System.Obsolete("Only ORM purposes")]
        protected SenderRecCompositeTypeMapping()
        {
        }

        /// <summary>
        /// Creates a new instance of type SenderRecCompositeTypeMapping.
        /// </summary>
        public SenderRecCompositeTypeMapping(BaseElement owner)
        : base(owner)
        {
        }

        /// <summary>
        /// Creates a new instance of type SenderRecCompositeTypeMapping.
        /// </summary>
        protected SenderRecCompositeTypeMapping(SenderRecCompositeTypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Returns an empty fluent mapping, so this abstract base adds no mapping settings of its
        /// own beyond what the ORM infers.
        /// </summary>
        internal static global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration SenderRecCompositeTypeMappingMapping()
        {
            // The typed configuration is returned as the non-generic base type so callers can
            // collect mappings of different entity types together.
            global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SenderRecCompositeTypeMapping> result = new global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SenderRecCompositeTypeMapping>();
            return result;
        }
    }
}
