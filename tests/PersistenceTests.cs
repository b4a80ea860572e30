/*
 * Tests the persistence side of the entity classes as OpenAccess sees it. The metadata source must
 * map each persistent class once, with its column types and field names. Each class must number
 * its managed fields after its base class's count. For each number, the state manager must replace
 * and provide the matching field, and the static generated accessors must reach the same field.
 * ManagedFieldCount finds the nearest count method declared up the base chain. Sentinel builds a
 * distinct value for a field type, so that a swapped field number shows as a mismatch.
 */
using System;
using System.Linq;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace Autosar403Entities.Tests
{
  public class PersistenceTests
  {
    private static int ManagedFieldCount(Type type)
    {
      MethodInfo count = null;
      // DeclaredOnly ignores inherited methods. The loop therefore climbs to the first type that
      // declares its own count and uses that level's count.
      for (; count == null; type = type.BaseType)
      {
        count = type.GetMethod("OpenAccessEnhancedGetManagedFieldCount", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
      }
      return (int)count.Invoke(null, null);
    }

    [Fact]
    public void MetadataSourceMapsEveryPersistentClassOnce()
    {
      Type[] persistent = typeof(SystemsMetadataSource).Assembly.GetTypes().Where(t => t.IsClass && t.IsDefined(typeof(PersistentAttribute), false)).ToArray();
      Telerik.OpenAccess.Metadata.MetadataContainer model = new SystemsMetadataSource().GetModel();

      // Each persistent class appears exactly once in the model.
      Assert.All(persistent, t => Assert.Single(model.PersistentTypes, p => p.Type == t));
      Telerik.OpenAccess.Metadata.MetaPersistentType flatInstance = model.PersistentTypes.Single(p => p.Type.Name == "FlatInstanceDescriptor");
      Assert.Equal("NVarChar(128)", flatInstance.SqlTypes["role"]);
      Assert.Equal("Role", flatInstance.Fields["role"]);
      Assert.Equal("endToEndProfile", model.PersistentTypes.Single(p => p.Type.Name == "EndToEndProtection").Fields["endToEndProfile"]);
      Assert.Equal("nvarchar", model.DefaultTypeMappings["System.String"]);
      Assert.Equal("bigint", model.DefaultTypeMappings["System.UInt32"]);
    }

    [Fact]
    public void PinNumberGoesThroughTheStateManagerOnlyOnceTheFlagsAreSet()
    {
      var pin = new torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPin("Pin", null);
      var stateManager = new Telerik.OpenAccess.SPI.dataobjects.StateManager();
      // The pin number's field number is counted from Identifiable's managed field count.
      int number = ManagedFieldCount(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable)) + 3;
      pin.OpenAccessEnhancedReplaceStateManager(stateManager);

      pin.PinNumber.Set(7);
      // Before the flags are replaced, a set does not mark the field loaded in the state manager.
      Assert.False(stateManager.IsLoaded(pin, number));

      pin.OpenAccessEnhancedReplaceFlags();
      pin.PinNumber.Set(8);
      Assert.True(stateManager.IsLoaded(pin, number));
      // After 9 is replaced into the field and then evicted, reading the value gives 9, the value
      // the state manager holds.
      stateManager.Replace(pin, number, (int?)9);
      stateManager.Evict(pin, number);
      Assert.Equal(9, pin.PinNumber.Value);
    }

    [Fact]
    public void FieldNumbersContinueTheBaseClassCount()
    {
      Type[] types = typeof(SystemsMetadataSource).Assembly.GetTypes().Where(t => t.IsDefined(typeof(PersistentAttribute), false)).ToArray();
      // A type is listed if its registered base differs from its CLR base, or if its own count is
      // not the base count plus its registered fields, or if a registered field is unresolved. For
      // example, a base count of 10 with 3 fields must give 13.
      string[] wrong = types.Select(t => new { Type = t, Registration = PersistentClassesRegistry.GetRegistration(t) })
        .Where(r => r.Registration != null && r.Type.GetMethod("OpenAccessEnhancedGetManagedFieldCount", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly) != null)
        .Where(r => r.Registration.BaseType != r.Type.BaseType
          || ManagedFieldCount(r.Type) != ManagedFieldCount(r.Type.BaseType) + r.Registration.Fields.Length
          || r.Registration.Fields.Any(f => f.Field == null))
        .Select(r => r.Type.Name + " base " + r.Registration.BaseType?.Name + " count " + ManagedFieldCount(r.Type) + " vs " + ManagedFieldCount(r.Type.BaseType) + "+" + r.Registration.Fields.Length + " nullfields " + r.Registration.Fields.Count(f => f.Field == null))
        .ToArray();
      Assert.Empty(wrong);
    }
  
    private static object Sentinel(Type type, int number)
    {
      // A string becomes "v" plus the number. An enum becomes its last defined value as an int. A
      // bool becomes true, and any other primitive becomes the number plus 1, so number 5 gives 6.
      // An ObjectReference gets path "/p" plus the number. A generic interface becomes an empty
      // List. A concrete class becomes an uninitialised instance. Abstract types give null, and
      // the caller skips them.
      Type valueType = Nullable.GetUnderlyingType(type) ?? type;
      if (valueType == typeof(string)) return "v" + number;
      if (valueType.IsEnum) return Convert.ToInt32(Enum.GetValues(valueType).GetValue(Enum.GetValues(valueType).Length - 1));
      if (valueType == typeof(bool)) return true;
      if (valueType.IsPrimitive) return Convert.ChangeType(number + 1, valueType);
      if (type == typeof(ObjectReference)) return new ObjectReference("/p" + number, null, null);
      if (type.IsInterface && type.IsGenericType) return Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(type.GetGenericArguments()));
      if (!type.IsAbstract) return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
      return null;
    }

    [Fact]
    public void ReplaceAndProvideFieldExchangeTheFieldOfEachNumber()
    {
      var wrong = new System.Collections.Generic.List<string>();
      foreach (Type type in typeof(SystemsMetadataSource).Assembly.GetTypes().Where(t => t.IsDefined(typeof(PersistentAttribute), false) && !t.IsAbstract))
      {
        PersistentClassesRegistry.Registration own = PersistentClassesRegistry.GetRegistration(type);
        if (own == null || own.Factory == null)
        {
          continue;
        }
        // The factory creates the instance without a constructor call from the test.
        var instance = own.Factory();
        var stateManager = new Telerik.OpenAccess.SPI.dataobjects.StateManager();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        // Each level up to BaseElement checks its own registered fields. Their numbers start at
        // the count of that level's base.
        for (Type level = type; level != typeof(BaseElement); level = level.BaseType)
        {
          PersistentClassesRegistry.Registration registration = PersistentClassesRegistry.GetRegistration(level);
          for (int i = 0; registration != null && i < registration.Fields.Length; i++)
          {
            // With a base count of 12, field i = 2 is number 14.
            int number = ManagedFieldCount(level.BaseType) + i;
            FieldInfo field = registration.Fields[i].Field;
            object value = Sentinel(field.FieldType, number);
            if (value == null) continue;
            try
            {
              stateManager.Replace(instance, number, value);
              // Enum fields are compared as ints because Sentinel gives enums as ints.
              if (!Equals(field.FieldType.IsEnum ? Convert.ToInt32(field.GetValue(instance)) : field.GetValue(instance), value)) wrong.Add(type.Name + ": ReplaceField " + number + " did not set " + field.Name);
              if (!Equals(stateManager.Provide(instance, number), value)) wrong.Add(type.Name + ": ProvideField " + number + " did not give " + field.Name);
            }
            catch (Exception e)
            {
              wrong.Add(type.Name + ": field " + number + " (" + field.Name + ") " + e.GetType().Name + " " + e.Message);
            }
            // The static accessors are found by the naming pattern OpenAccessEnhancedSet or
            // OpenAccessEnhancedGet plus the field name.
            MethodInfo setter = level.GetMethod("OpenAccessEnhancedSet" + field.Name, BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodInfo getter = level.GetMethod("OpenAccessEnhancedGet" + field.Name, BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            if (setter == null || getter == null) { wrong.Add(type.Name + ": no accessors for " + field.Name); continue; }
            try
            {
              // As the pin test shows, setting goes through the state manager only after the flags
              // are replaced.
              instance.OpenAccessEnhancedReplaceFlags();
              // A second value that differs from the first for strings and ints, so the setter's
              // effect can be told apart from the earlier Replace.
              object other = value is string ? "w" + number : value is int ? (object)((int)value + 100) : Sentinel(field.FieldType, number);
              setter.Invoke(null, new object[] { instance, field.FieldType.IsEnum ? Enum.ToObject(field.FieldType, other) : other });
              if (!Equals(stateManager.Provide(instance, number), other)) wrong.Add(type.Name + ": setter of " + field.Name + " is not field " + number);
              stateManager.Replace(instance, number, value);
              // The value is replaced back and evicted, so the getter must read the field under
              // this number to return it.
              stateManager.Evict(instance, number);
              object got = getter.Invoke(null, new object[] { instance });
              if (!Equals(field.FieldType.IsEnum ? Convert.ToInt32(got) : got, value)) wrong.Add(type.Name + ": getter of " + field.Name + " is not field " + number);
            }
            catch (Exception e)
            {
              wrong.Add(type.Name + ": accessor of " + field.Name + " " + e.GetType().Name + " " + e.Message);
            }
          }
        }
      }
      Assert.Empty(wrong);
    }
  }
}
