namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;

  /// <summary>
  /// The SignalPathConstraint element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISignalPathConstraint : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    ICreateablePropertyDescriptor<IDocumentationBlock> Introduction { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
