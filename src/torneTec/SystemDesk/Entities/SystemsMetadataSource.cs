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
    /// Applies to the mappings built from the types what the classes say of themselves: the
    /// settings of a class's own static mapping method (named after the class, such as
    /// SenderRecCompositeTypeMappingMapping), then the fields' attributes: a [FieldAlias] names
    /// the field's column, a [SQLTypeMapping] sets its SQL type.
    /// </summary>
    private static void ExtendMappingContainer(Dictionary<string, MappingConfiguration> typeToMappingConfig)
    {
      foreach (MappingConfiguration mapping in typeToMappingConfig.Values)
      {
        MethodInfo ownMapping = mapping.ConfiguredType.GetMethod(mapping.ConfiguredType.Name + "Mapping", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
        if (ownMapping != null && typeof(MappingConfiguration).IsAssignableFrom(ownMapping.ReturnType))
        {
          MappingConfiguration settings = (MappingConfiguration)ownMapping.Invoke(null, null);
          foreach (KeyValuePair<string, string> field in settings.Fields)
          {
            mapping.Fields[field.Key] = field.Value;
          }
          foreach (KeyValuePair<string, string> sqlType in settings.SqlTypes)
          {
            mapping.SqlTypes[sqlType.Key] = sqlType.Value;
          }
        }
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
