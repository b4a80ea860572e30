namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

    /// <summary>
    /// The element to describe end to end protections.
    /// </summary>
    [ContextID((ushort)101,
      (ushort)500,
      (ushort)168)]
    [Telerik.OpenAccess.Persistent()]
    public class EndToEndProtectionSet : ARElement, IEndToEndProtectionSet
    {
      private ICreateableListDescriptor<IEndToEndProtection> endToEndProtectionsDescriptor;
      
      private System.Collections.Generic.IList<EndToEndProtection> endToEndProtections = new System.Collections.Generic.List<EndToEndProtection>();
      
      /// <summary>
      /// Constructor for O/R-Mapping purposes only.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected EndToEndProtectionSet()
      {
      }
    
      /// <summary>
      /// Initializes a new instance of the EndToEndProtectionSet class using a default name that is unique within the context of the specified element (ark) or children/descendant elements (arpackage).
    
      /// </summary>
      /// <param name="owner">Specifies the owner of the new created element.</param>
      public EndToEndProtectionSet(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
      {
      }
    
      /// <summary>
      /// Gets the default name of a EndToEndProtectionSet element.
      /// </summary>
      private static string DefaultName
      {
        get
        {
          string defaultName = "EndToEndProtectionSet";
          return defaultName;
        }
      }

      /// <summary>
      /// Initializes a new instance of the EndToEndProtectionSet class.
      /// </summary>
    
      /// <param name="name">Specifies the name of element (see atpIdentifiable).</param>
    
      /// <param name="owner">Specifies the BaseElement the element refers to.</param>
      
      public EndToEndProtectionSet(string name, BaseElement owner) : 
          base(name, owner)
      {
      }
      
      /// <summary>
      /// Initializes  a new instance of the <see cref="EndToEndProtectionSet" /> class as copy of the source instance.
    
      /// </summary>
      /// <param name="source">The source instance which is the source of the copy.</param>
      /// <param name="newOwner">Specifies the owner the the EndToEndProtectionSet object will refer to.</param>
      /// <param name="copyProtocol">The ICopyProtocol-object that contains information about next higher element which will be copied.</param>
      protected EndToEndProtectionSet(EndToEndProtectionSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source,newOwner, copyProtocol)
      { }
      
      /// <summary>
      /// An instance of a class which implements the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor`1" /> interface.
      /// This descriptor is used for describing <see cref="endToEndProtections" />.
      /// </summary>
      public ICreateableListDescriptor<IEndToEndProtection> EndToEndProtections 
      {
        get
        {
          if (endToEndProtectionsDescriptor == null) 
          {
            CreateableListDescriptor<IEndToEndProtection, EndToEndProtection>.Checks checks = new CreateableListDescriptor<IEndToEndProtection, EndToEndProtection>.Checks();
            CreateableListDescriptor<IEndToEndProtection, EndToEndProtection> newEndToEndProtectionsDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEndToEndProtection, EndToEndProtection>("EndToEndProtections", this,  (BaseElement owner) => { return OpenAccessEnhancedGetendToEndProtections((EndToEndProtectionSet)owner); },
                (BaseElement owner) => { return new EndToEndProtection(owner); },
                checks, true, null, (byte)0, (byte)255);
            endToEndProtectionsDescriptor = newEndToEndProtectionsDescriptor;
          }
          return endToEndProtectionsDescriptor;
        }
      }

      /// <summary>
      /// Create a copy of this item.
      /// </summary>
      /// <returns>The new instance.</returns>
      /// <param name="newOwner">The owner of copy that this element shall reference. If it is ark the copy is
      /// the owner as well. If it is an arpackage this element instance may be an owner as well as contained element.</param>
      /// <param name="copyProtocol">The ICopyProtocol-object that contains information about next higher element which will be copied.</param>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
        return new EndToEndProtectionSet(this,newOwner, copyProtocol);
      }

      /// <summary>
      /// Sets the properties of an EndToEndProtectionSet element by reading them from XML.
      /// </summary>
      /// <param name="reader">An XmlReader object serializing the properties of a EndToEndProtectionSet element.</param>
      /// <param name="header">The IdentifiableHeader object which was already read in ARPackage.readFromXml.</param>
      public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
      {
        base.ReadFromXml(reader, header);
        if(reader.IsStartElement("END-TO-END-PROTECTIONS", reader.NamespaceURI))
        {
          if(reader.IsEmptyElement)
          { 
            XmlReaderHelper.SkipOutToNext(reader);
          }
          else
          {
            reader.Read();
            reader.MoveToContent();
            ARObject creatable;
            IdentifiableHeader endToEndProtectionheader = XmlReaderHelper.ReadIdentifiableHeader(reader);
            int i_endToEndProtections = 0;
            while (endToEndProtectionheader != null)
            {
              // Get EndToEndProtection with shortname from the list
              int index;
              creatable = XmlReaderHelper.TryGetByShortName(this.EndToEndProtections, endToEndProtectionheader.ShortName, out index, false);

              // In case no EndToEndProtection with the given shortname could be found a new one is created and added to the list
              if (creatable == null)
              {
                creatable = (ARObject)this.EndToEndProtections.AddNew();
              }
              else
              {
                if (!EndToEndProtections.IsDefaultSorting)
                {
                  if (i_endToEndProtections != index)
                  {
                    EndToEndProtections.TryMove((EndToEndProtection)creatable, i_endToEndProtections);
                  }
                }
              }

              i_endToEndProtections++;
              ((Referrable)creatable).TouchedByXmlRead = true;
              creatable.ReadFromXml(reader, endToEndProtectionheader);

              XmlReaderHelper.SkipOutToNext(reader);
              endToEndProtectionheader = XmlReaderHelper.ReadIdentifiableHeader(reader);
            }

            XmlReaderHelper.SkipOutToNext(reader);
          }
        }

        // Delete untouched items
        XmlReaderHelper.DeleteUntouched(this.EndToEndProtections); 
      }
      
      /// <summary>
      /// Gets the XML serialization of the element and its children.
      /// </summary>
      /// <param name="writer">An SerializationWriter header object for serialization.</param>
      public override void WriteToXml(System.Xml.XmlWriter writer)
      {
        base.WriteToXml(writer);
        if(this.EndToEndProtections.Count > 0)
        {
          writer.WriteStartElement("END-TO-END-PROTECTIONS");

          foreach(EndToEndProtection endToEndProtection in this.EndToEndProtections)
          {
            writer.WriteStartElement("END-TO-END-PROTECTION");
            endToEndProtection.WriteToXml(writer);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
      }
      
      /// <summary>
      /// This method is used by SystemDesk O/R-Mapper framework for accessing an instance's property.
      /// </summary>
      #pragma warning disable 169
      #pragma warning disable 414

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Collections.Generic.IList<EndToEndProtection> OpenAccessEnhancedGetendToEndProtections(EndToEndProtectionSet owner)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      
        if (OpenAccessEnhancedStateManager != null)
        {
          int OpenAccessEnhancedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
          {
            return (System.Collections.Generic.IList<EndToEndProtection>)OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner.endToEndProtections);
          }
        }
      
        return owner.endToEndProtections;
      }

      /// <summary>
      /// This method is used by SystemDesk O/R-Mapper framework for assigning an instance's property.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetendToEndProtections(EndToEndProtectionSet owner, System.Collections.Generic.IList<EndToEndProtection> value)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      
        if (OpenAccessEnhancedStateManager != null)
        {
          OpenAccessEnhancedStateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.endToEndProtections, value);
          return;
        }
      
        owner.endToEndProtections = value;
      }

      /// <summary>
      /// This method is part of the fields fetching. This method will trigger a replace of a particular field from StateManager if the
      /// field is managed (by StateManager).
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField( int fieldNumber)
      {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0: this.endToEndProtections = (System.Collections.Generic.IList<EndToEndProtection>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
          default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
        }
      }

      /// <summary>
      /// This method is part of the fields providing. This method will trigger a providing of the current field value to a StateManger if the
      /// field is managed (by StateManager).
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField( int fieldNumber)
      {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.endToEndProtections); break;
          default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
        }
      }

      /// <summary>
      /// This method is used by SystemDesk framework for creating struct instance.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
        return new EndToEndProtectionSet();
      }
    
      /// <summary>
      /// This method is used by SystemDesk framework for registering type.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      static EndToEndProtectionSet() 
      {
        OpenAccessEnhancedSlotCount = 1;
        OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();

        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
        fieldsInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.EndToEndProtectionSet).GetField("endToEndProtections", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EndToEndProtections");

        Type inheritedManager = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
        Type directInheritedManager = null;

        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
            typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.EndToEndProtectionSet),
            directInheritedManager,
            fieldsInfo,
            inheritedManager,
            new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
      }

      /// <summary>
      /// Get the count of the managed fields by SystemDesk framework.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public new static int OpenAccessEnhancedGetManagedFieldCount() 
      {
        return 1 + OpenAccessEnhancedInheritedFieldCount;
      }

      /// <summary>
      /// This method is part of the construction of a Persistence Capable instance.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
        EndToEndProtectionSet persistenceCapable = new EndToEndProtectionSet();
        persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
        persistenceCapable.OpenAccessEnhancedReplaceFlags();
        return persistenceCapable;
      }

      /// <summary>
      /// This method is part of the construction of a Persistence Capable instance.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        EndToEndProtectionSet persistenceCapable = new EndToEndProtectionSet();
        persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
        persistenceCapable.OpenAccessEnhancedReplaceFlags();
        return persistenceCapable;
      }

      /// <summary>
      /// This method is used by the SystemDesk framework to do a dehydratation of the instance.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
        EndToEndProtectionSet clone = (EndToEndProtectionSet)base.OpenAccessEnhancedMemberwiseClone();
        return clone;
      }

      #pragma warning restore 414
      #pragma warning restore 169
      /// <summary>
      /// This field defines the total count of the inherited managed fields from parents.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;

      /// <summary>
      /// This field defines the total count of the managed fields by SystemDesk framework.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;
    }
}
