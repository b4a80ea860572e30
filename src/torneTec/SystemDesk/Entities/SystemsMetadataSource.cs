using System.Collections.Generic;
using System.Reflection;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities
{
  /// <summary>The hand-written part of the library's mapping source.</summary>
  public partial class SystemsMetadataSource
  {
    /// <summary>
    /// Applies what the fields' attributes say to the mappings built from the types: a
    /// [FieldAlias] names the field's column, a [SQLTypeMapping] sets its SQL type.
    /// </summary>
    private static void ExtendMappingContainer(Dictionary<string, MappingConfiguration> typeToMappingConfig)
    {
      foreach (MappingConfiguration mapping in typeToMappingConfig.Values)
      {
        foreach (string fieldName in new List<string>(mapping.Fields.Keys))
        {
          FieldInfo field = EntityFoundationMetadataSource.FindField(mapping.ConfiguredType, fieldName);
          if (field == null)
          {
            continue;
          }
          FieldAliasAttribute alias = field.GetCustomAttribute<FieldAliasAttribute>();
          if (alias != null)
          {
            mapping.Fields[fieldName] = alias.Alias;
          }
          SQLTypeMappingAttribute sqlType = field.GetCustomAttribute<SQLTypeMappingAttribute>();
          if (sqlType != null)
          {
            mapping.SqlTypes[fieldName] = sqlType.Length > 0 ? sqlType.SqlType + "(" + sqlType.Length + ")" : sqlType.SqlType.ToString();
          }
        }
      }
    }
  }
}
