using System;
using System.Collections.Generic;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.Entities
{
  /// <summary>
  /// The mapping of the objects through which elements are joined to each other: references
  /// (ObjectReference) and the entries of a mixed content (MixedContentElement).
  /// </summary>
  public static class CommunicationMetadataSource
  {
    /// <summary>Starts the mapping dictionary when none is given, and maps the joining objects.</summary>
    public static Dictionary<string, MappingConfiguration> GetMapping(Dictionary<string, MappingConfiguration> typeToMappingConfig)
    {
      if (typeToMappingConfig == null)
      {
        typeToMappingConfig = new Dictionary<string, MappingConfiguration>();
      }
      foreach (Type type in new[] { typeof(ObjectReference), typeof(MixedContentElement) })
      {
        MappingConfiguration mapping = new MappingConfiguration(type);
        foreach (global::System.Reflection.FieldInfo field in EntityFoundationMetadataSource.PersistentFields(type))
        {
          mapping.Fields[field.Name] = field.Name;
        }
        typeToMappingConfig[type.FullName] = mapping;
      }
      return typeToMappingConfig;
    }
  }
}
