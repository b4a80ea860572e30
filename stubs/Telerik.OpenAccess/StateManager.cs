// Stand-in for the Telerik OpenAccess ORM (not served by any registry): the state manager that
// enhanced classes route their field access through, kept in memory.
using System.Collections.Generic;

namespace Telerik.OpenAccess.SPI.dataobjects
{
  /// <summary>What an enhanced class offers its state manager.</summary>
  public interface PersistenceCapable
  {
    void OpenAccessEnhancedReplaceStateManager(StateManager stateManager);
    void OpenAccessEnhancedReplaceFlags();
    void OpenAccessEnhancedReplaceField(int fieldNumber);
    void OpenAccessEnhancedProvideField(int fieldNumber);
    PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager);
    PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id);
  }

  /// <summary>
  /// Keeps the field values of the objects attached to it. A field is loaded once the object's
  /// own field holds the managed value; reads and writes of an unloaded field come here.
  /// </summary>
  public class StateManager
  {
    private readonly Dictionary<(PersistenceCapable, int), object> values = new Dictionary<(PersistenceCapable, int), object>();
    private readonly HashSet<(PersistenceCapable, int)> loaded = new HashSet<(PersistenceCapable, int)>();
    private object exchanged;

    /// <summary>Flags handed to an attached object: non-zero means its fields are mediated.</summary>
    public uint ReplacingFlags(PersistenceCapable pc)
    {
      return 1u;
    }

    public bool IsLoaded(PersistenceCapable pc, int fieldNumber)
    {
      return this.loaded.Contains((pc, fieldNumber));
    }

    /// <summary>Unloads a field, so that the next access reads it from here again.</summary>
    public void Evict(PersistenceCapable pc, int fieldNumber)
    {
      this.loaded.Remove((pc, fieldNumber));
    }

    /// <summary>Stores a value for a field and pushes it into the object.</summary>
    public void Replace(PersistenceCapable pc, int fieldNumber, object value)
    {
      this.values[(pc, fieldNumber)] = value;
      this.exchanged = value;
      pc.OpenAccessEnhancedReplaceField(fieldNumber);
      this.loaded.Add((pc, fieldNumber));
    }

    /// <summary>Reads a field out of the object and keeps it.</summary>
    public object Provide(PersistenceCapable pc, int fieldNumber)
    {
      this.exchanged = null;
      pc.OpenAccessEnhancedProvideField(fieldNumber);
      this.values[(pc, fieldNumber)] = this.exchanged;
      return this.exchanged;
    }

    private T Get<T>(PersistenceCapable pc, int fieldNumber, T currentValue)
    {
      object value;
      if (!this.values.TryGetValue((pc, fieldNumber), out value))
      {
        value = currentValue;
      }
      this.Replace(pc, fieldNumber, value);
      return (T)value;
    }

    private void Set(PersistenceCapable pc, int fieldNumber, object newValue)
    {
      this.Replace(pc, fieldNumber, newValue);
    }

    private T Replacing<T>(PersistenceCapable pc, int fieldNumber)
    {
      object value;
      this.values.TryGetValue((pc, fieldNumber), out value);
      return value == null ? default(T) : (T)value;
    }

    public object GetObjectField(PersistenceCapable pc, int fieldNumber, object currentValue) { return this.Get(pc, fieldNumber, currentValue); }
    public string GetStringField(PersistenceCapable pc, int fieldNumber, string currentValue) { return this.Get(pc, fieldNumber, currentValue); }
    public T? GetNullableField<T>(PersistenceCapable pc, int fieldNumber, T? currentValue) where T : struct { return this.Get(pc, fieldNumber, currentValue); }
    public T GetField<T>(PersistenceCapable pc, int fieldNumber, T currentValue) { return this.Get(pc, fieldNumber, currentValue); }

    public void SetObjectField(PersistenceCapable pc, int fieldNumber, object currentValue, object newValue) { this.Set(pc, fieldNumber, newValue); }
    public void SetStringField(PersistenceCapable pc, int fieldNumber, string currentValue, string newValue) { this.Set(pc, fieldNumber, newValue); }
    public void SetNullableField<T>(PersistenceCapable pc, int fieldNumber, T? currentValue, T? newValue) where T : struct { this.Set(pc, fieldNumber, newValue); }
    public void SetField<T>(PersistenceCapable pc, int fieldNumber, T currentValue, T newValue) { this.Set(pc, fieldNumber, newValue); }

    public object ReplacingObjectField(PersistenceCapable pc, int fieldNumber) { return this.Replacing<object>(pc, fieldNumber); }
    public string ReplacingStringField(PersistenceCapable pc, int fieldNumber) { return this.Replacing<string>(pc, fieldNumber); }
    public T? ReplacingNullableField<T>(PersistenceCapable pc, int fieldNumber) where T : struct { return this.Replacing<T?>(pc, fieldNumber); }
    public T ReplacingField<T>(PersistenceCapable pc, int fieldNumber) { return this.Replacing<T>(pc, fieldNumber); }

    public void ProvidedObjectField(PersistenceCapable pc, int fieldNumber, object currentValue) { this.exchanged = currentValue; }
    public void ProvidedStringField(PersistenceCapable pc, int fieldNumber, string currentValue) { this.exchanged = currentValue; }
    public void ProvidedNullableField<T>(PersistenceCapable pc, int fieldNumber, T? currentValue) where T : struct { this.exchanged = currentValue; }
    public void ProvidedField<T>(PersistenceCapable pc, int fieldNumber, T currentValue) { this.exchanged = currentValue; }
  }
}
