/*
 * Builds the OpenAccess fluent mapping for the Systems entities by chaining mapping steps into one
 * string-keyed dictionary, whose values become the list the ORM reads. CreateModel then adds
 * default type mappings to the model built from that mapping.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
namespace torneTec.SystemDesk.Entities
{
  public partial class SystemsMetadataSource : FluentMetadataSource
  {
    protected override global::System.Collections.Generic.IList<global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration> PrepareMapping()
    {
      // Starts the chain with a null dictionary and keeps only the mapping configurations,
      // dropping the keys.
      return (global::System.Collections.Generic.IList<global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration>) global::System.Linq.Enumerable.ToList<global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration>((global::System.Collections.Generic.IEnumerable<global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration>) global::torneTec.SystemDesk.Entities.SystemsMetadataSource.GetMapping((global::System.Collections.Generic.Dictionary<string, global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration>) null).Values);
    }

    protected override global::Telerik.OpenAccess.Metadata.MetadataContainer CreateModel()
    {
      global::Telerik.OpenAccess.Metadata.MetadataContainer metadataContainer = base.CreateModel();
      // Runs after base.CreateModel so the default type mappings land on the finished container.
      global::torneTec.SystemDesk.Entities.EntityFoundationMetadataSource.AddDefaultTypeMappings(metadataContainer);
      return metadataContainer;
    }

    public static global::System.Collections.Generic.Dictionary<string, global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration> GetMapping(global::System.Collections.Generic.Dictionary<string, global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration> typeToMappingConfig)
    {
      // Each step takes the dictionary the previous one returned, so communication mappings come
      // first and this assembly's types are added to that result.
      typeToMappingConfig = global::torneTec.SystemDesk.Entities.CommunicationMetadataSource.GetMapping(typeToMappingConfig);
      typeToMappingConfig = global::torneTec.SystemDesk.Entities.EntityFoundationMetadataSource.GetMetaDataFromTypesInAssembly(typeToMappingConfig, typeof (global::torneTec.SystemDesk.Entities.SystemsMetadataSource).Assembly);
      // Nothing from this call is kept, so any extension must change the passed dictionary in
      // place.
      global::torneTec.SystemDesk.Entities.SystemsMetadataSource.ExtendMappingContainer(typeToMappingConfig);
      return typeToMappingConfig;
    }
  }
}
