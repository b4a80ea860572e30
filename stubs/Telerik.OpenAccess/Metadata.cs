// Stand-in for the Telerik OpenAccess ORM (not served by any registry): the fluent mapping
// model that a metadata source hands to the ORM.
using System;
using System.Collections.Generic;

namespace Telerik.OpenAccess.Metadata
{
  /// <summary>A persistent type of the model with its mapped fields.</summary>
  public class MetaPersistentType
  {
    public Type Type { get; set; }
    public Type BaseType { get; set; }

    /// <summary>Field name to column name.</summary>
    public IDictionary<string, string> Fields { get; } = new Dictionary<string, string>();

    /// <summary>Field name to SQL type, for the fields whose type is set by the mapping.</summary>
    public IDictionary<string, string> SqlTypes { get; } = new Dictionary<string, string>();
  }

  /// <summary>The model the ORM works from.</summary>
  public class MetadataContainer
  {
    public IList<MetaPersistentType> PersistentTypes { get; } = new List<MetaPersistentType>();

    /// <summary>CLR type name to SQL type name, used for fields without a mapping of their own.</summary>
    public IDictionary<string, string> DefaultTypeMappings { get; } = new Dictionary<string, string>();
  }
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
  /// <summary>The mapping of one persistent type.</summary>
  public class MappingConfiguration
  {
    public MappingConfiguration(Type type)
    {
      this.ConfiguredType = type;
    }

    public Type ConfiguredType { get; private set; }
    public Type BaseType { get; set; }

    /// <summary>Field name to column name.</summary>
    public IDictionary<string, string> Fields { get; } = new Dictionary<string, string>();

    /// <summary>Field name to SQL type, for the fields whose type is set by the mapping.</summary>
    public IDictionary<string, string> SqlTypes { get; } = new Dictionary<string, string>();
  }

  public class MappingConfiguration<T> : MappingConfiguration
  {
    public MappingConfiguration()
      : base(typeof(T))
    {
    }
  }

  /// <summary>Builds the model from the mappings that a subclass prepares.</summary>
  public abstract class FluentMetadataSource
  {
    protected abstract IList<MappingConfiguration> PrepareMapping();

    protected virtual MetadataContainer CreateModel()
    {
      MetadataContainer container = new MetadataContainer();
      foreach (MappingConfiguration mapping in this.PrepareMapping())
      {
        MetaPersistentType type = new MetaPersistentType { Type = mapping.ConfiguredType, BaseType = mapping.BaseType };
        foreach (KeyValuePair<string, string> field in mapping.Fields)
        {
          type.Fields.Add(field);
        }
        foreach (KeyValuePair<string, string> sqlType in mapping.SqlTypes)
        {
          type.SqlTypes.Add(sqlType);
        }
        container.PersistentTypes.Add(type);
      }
      return container;
    }

    /// <summary>The model, as the ORM asks for it.</summary>
    public MetadataContainer GetModel()
    {
      return this.CreateModel();
    }
  }
}
