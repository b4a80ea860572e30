using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
  /// <summary>The contexts an element class belongs to.</summary>
  [Flags]
  public enum Context
  {
    None = 0,
    AUTOSAR403 = 1,
    XML = 100,
  }

  /// <summary>
  /// Identifies an element class: its contexts (101 is Context.AUTOSAR403 | Context.XML), its
  /// package and its number in that package.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, Inherited = false)]
  public sealed class ContextIDAttribute : Attribute
  {
    public ContextIDAttribute(int context, int package, int id)
    {
      this.Context = (Context)context;
      this.Package = package;
      this.Id = id;
    }

    public ContextIDAttribute(Context context, int package, int id)
      : this((int)context, package, id)
    {
    }

    public Context Context { get; private set; }

    public int Package { get; private set; }

    public int Id { get; private set; }
  }

  /// <summary>Marks a property whose getter runs no checks.</summary>
  [AttributeUsage(AttributeTargets.Property)]
  public sealed class UncheckedGetterAttribute : Attribute
  {
  }

  /// <summary>The SQL types a persistent field can be mapped to.</summary>
  public enum SqlDataType
  {
    Default,
    NVarChar,
    VarChar,
    Int,
    BigInt,
    Bit,
    Float,
  }

  /// <summary>The SQL type (and length) of a persistent field, used by the ORM mapping.</summary>
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
  public sealed class SQLTypeMappingAttribute : Attribute
  {
    public SQLTypeMappingAttribute(SqlDataType sqlType)
    {
      this.SqlType = sqlType;
    }

    public SQLTypeMappingAttribute(SqlDataType sqlType, int length)
      : this(sqlType)
    {
      this.Length = length;
    }

    public SqlDataType SqlType { get; private set; }

    public int Length { get; private set; }
  }

  /// <summary>The name under which the ORM maps a field.</summary>
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
  public sealed class FieldAliasAttribute : Attribute
  {
    public FieldAliasAttribute(string alias)
    {
      this.Alias = alias;
    }

    public string Alias { get; private set; }
  }
}
