/*
 * Persistent entity holding a signal's data element instance references. It has a parameterless
 * constructor for the ORM, a constructor that attaches the signal to an owner, and a copy
 * constructor reached through CreateElementForCopy.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  [Persistent]
  [ContextIDAttribute(101, 500, 157)]
  public partial class SwcToSwcSignal : ARObject, ISwcToSwcSignal
  {
    /// <summary>
    /// Starts as an empty list, so a newly constructed signal has no references until items are
    /// added through DataElementIrefs.
    /// </summary>
    private IList<VariableDataPrototypeInSystemInstanceRef> dataElementIrefs = new List<VariableDataPrototypeInSystemInstanceRef>();

    [Obsolete("Only ORM purposes")]
    protected SwcToSwcSignal()
    {
    }

    public SwcToSwcSignal(BaseElement owner)
      : base(owner)
    {
    }

    protected SwcToSwcSignal(SwcToSwcSignal source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
  }
}
