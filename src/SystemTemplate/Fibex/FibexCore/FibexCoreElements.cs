using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore
{
  /// <summary>An element of the communication description (FIBEX) that a system can list.</summary>
  public interface IFibexElement : IARElement
  {
  }

  /// <summary>A signal of the system's communication.</summary>
  public interface ISystemSignal : IFibexElement
  {
  }

  /// <summary>A group of system signals.</summary>
  public interface ISystemSignalGroup : IFibexElement
  {
  }

  /// <summary>An ECU of the system.</summary>
  public interface IEcuInstance : IFibexElement
  {
  }

  /// <summary>A partition of an ECU.</summary>
  public interface IEcuPartition : IIdentifiable
  {
  }

  /// <summary>A channel of a communication cluster.</summary>
  public interface IPhysicalChannel : IIdentifiable
  {
  }

  /// <summary>The triggering of a frame on a channel.</summary>
  public interface IFrameTriggering : IIdentifiable
  {
  }

  /// <summary>A group of I-signal I-PDUs.</summary>
  public interface IISignalIPduGroup : IFibexElement
  {
  }

  /// <summary>An I-signal I-PDU.</summary>
  public interface IISignalIPdu : IFibexElement
  {
  }

  /// <summary>An I-signal group.</summary>
  public interface IISignalGroup : IFibexElement
  {
  }
}
