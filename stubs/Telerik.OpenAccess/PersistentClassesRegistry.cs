// Stand-in for the Telerik OpenAccess ORM (not served by any registry): the registry that every
// enhanced class fills from its static constructor.
using System;
using System.Collections.Generic;
using System.Reflection;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.RT
{
  public static class PersistentClassesRegistry
  {
    public delegate PersistenceCapable CreateInstance();

    /// <summary>One persistent field of a class, in the order of its field numbers.</summary>
    public class RegistryFieldInfo
    {
      public RegistryFieldInfo(FieldInfo field, bool isKey, bool isDefaultFetch, bool isVersion, string propertyName)
      {
        this.Field = field;
        this.IsKey = isKey;
        this.IsDefaultFetch = isDefaultFetch;
        this.IsVersion = isVersion;
        this.PropertyName = propertyName;
      }

      public FieldInfo Field { get; private set; }
      public bool IsKey { get; private set; }
      public bool IsDefaultFetch { get; private set; }
      public bool IsVersion { get; private set; }
      public string PropertyName { get; private set; }
    }

    /// <summary>What a class registered.</summary>
    public class Registration
    {
      public Type Type;
      public Type Proxy;
      public Type BaseType;
      public RegistryFieldInfo[] Fields;
      public CreateInstance Factory;
    }

    private static readonly Dictionary<Type, Registration> registrations = new Dictionary<Type, Registration>();

    public static void RegisterType(Type type, Type proxy, RegistryFieldInfo[] fields, Type baseType, CreateInstance factory)
    {
      lock (registrations)
      {
        registrations[type] = new Registration { Type = type, Proxy = proxy, BaseType = baseType, Fields = fields, Factory = factory };
      }
    }

    /// <summary>Registers persistent types that belong together, by running their static constructors.</summary>
    public static void RegisterAssembly(params Type[] types)
    {
      foreach (Type type in types)
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
      }
    }

    /// <summary>The registration of a type, running its static constructor first.</summary>
    public static Registration GetRegistration(Type type)
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
      lock (registrations)
      {
        Registration registration;
        return registrations.TryGetValue(type, out registration) ? registration : null;
      }
    }
  }
}
