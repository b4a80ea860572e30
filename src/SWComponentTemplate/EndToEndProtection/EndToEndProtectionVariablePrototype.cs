/*
 * Holds an end-to-end protection variable made of a list of receiver instance references, an
 * optional sender instance reference, a short label and an optional variation point. Each member
 * sits in a private field and is reached through a descriptor that is built on first access and
 * cached. The descriptor wraps lambdas that cast the owner back to this class to get or set the
 * field. ReadFromXml and WriteToXml handle the members after the base content, in the fixed order
 * RECEIVER-IREFS, SENDER-IREF, SHORT-LABEL, VARIATION-POINT. Reading resets every member that the
 * input lacks.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
	using System;
	using System.Collections.Generic;
	using Telerik.OpenAccess;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using System.Xml;

	[Persistent]
	[ContextID(101, 500, 167)]
	public class EndToEndProtectionVariablePrototype : ARObject, IEndToEndProtectionVariablePrototype
	{
		/// <summary>
		/// Starts as an empty list rather than null, so the descriptor's accessor and the Clear
		/// call in ReadFromXml work on a newly built object.
		/// </summary>
		private IList<VariableDataPrototypeInSystemInstanceRef> receiverIrefs = new List<VariableDataPrototypeInSystemInstanceRef>();
		private ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> receiverIrefsDescriptor;

		private VariableDataPrototypeInSystemInstanceRef senderIref;
		private ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> senderIrefDescriptor;

		/// <summary>
		/// The 128-character column width matches the length check that the ShortLabel descriptor
		/// adds.
		/// </summary>
		[SQLTypeMapping(SqlDataType.NVarChar, 128)]
		private string shortLabel;
		private IPrimitiveDescriptor<string> shortLabelDescriptor;

		private VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;


		[Obsolete ("Only ORM purposes")]
		protected EndToEndProtectionVariablePrototype ()
		: base ()
		{
		}

		public EndToEndProtectionVariablePrototype ( BaseElement owner )
		: base ( owner )
		{
		}

		/// <summary>
		/// CreateElementForCopy calls this constructor; it only passes source, owner and protocol
		/// on to the base constructor.
		/// </summary>
		protected EndToEndProtectionVariablePrototype ( EndToEndProtectionVariablePrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol )
		: base ( source, newOwner, copyProtocol )
		{
		}

		public ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> ReceiverIrefs
		{
			get
			{
				// The descriptor is built once and stored in the field, so every later access
				// returns the same descriptor instance.
				if ( receiverIrefsDescriptor == null )
				{
					CreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks checks = new CreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks ( );
					// The first lambda hands out the backing list itself. The second builds a new
					// entry owned by the given owner, and that is how AddNew in ReadFromXml
					// creates receiver entries.
					CreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef> descr = new CreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef> ( "ReceiverIrefs", this, owner => ( ( EndToEndProtectionVariablePrototype ) owner ).receiverIrefs, owner => new VariableDataPrototypeInSystemInstanceRef ( owner ), checks, true );
					receiverIrefsDescriptor = descr;
				}
				return receiverIrefsDescriptor;
			}
		}

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> SenderIref
		{
			get
			{
				if ( senderIrefDescriptor == null )
				{
					CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks checks = new CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks ( );
					// The setter lambda casts to the concrete class, so a value that only
					// implements the interface would throw InvalidCastException.
					CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef> descr = new CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef> ( "SenderIref", this, owner => ( ( EndToEndProtectionVariablePrototype ) owner ).senderIref, ( owner, value ) => ( ( EndToEndProtectionVariablePrototype ) owner ).senderIref = ( VariableDataPrototypeInSystemInstanceRef ) value, owner => new VariableDataPrototypeInSystemInstanceRef ( owner ), checks, true, false );
					senderIrefDescriptor = descr;
				}
				return senderIrefDescriptor;
			}
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> ShortLabel
		{
			get
			{
				if ( shortLabelDescriptor == null )
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks ( );
					// The whole pattern is optional, so it also admits the empty string. Inside
					// it, a letter comes first and each underscore is followed by a letter or
					// digit, except for one trailing underscore; "a_b_" fits that grammar.
					checks.AddCheckSet ( ( owner, value ) => ElementCheckResultHelper.StringConfirmsPattern ( value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?" ) );
					checks.AddCheckSet ( ( owner, value ) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit ( value, 128 ) );
					PrimitiveDescriptor<string> descr = new PrimitiveDescriptor<string> ( "ShortLabel", this, owner => ( ( EndToEndProtectionVariablePrototype ) owner ).shortLabel, ( owner, value ) => ( ( EndToEndProtectionVariablePrototype ) owner ).shortLabel = value, checks, true, false );
					shortLabelDescriptor = descr;
				}
				return shortLabelDescriptor;
			}
		}

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if ( variationPointDescriptor == null )
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks ( );
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descr = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint> ( "VariationPoint", this, owner => ( ( EndToEndProtectionVariablePrototype ) owner ).variationPoint, ( owner, value ) => ( ( EndToEndProtectionVariablePrototype ) owner ).variationPoint = ( VariationPoint ) value, owner => new VariationPoint ( owner ), checks, true, false );
					variationPointDescriptor = descr;
				}
				return variationPointDescriptor;
			}
		}

		#region Instance methods

		public override BaseElement CreateElementForCopy ( IBaseElement newOwner, ICopyProtocol copyProtocol )
		{
			// The copy step uses the protected copy constructor, so the new element gets the new
			// owner and the copy protocol.
			return new EndToEndProtectionVariablePrototype ( this, newOwner, copyProtocol );
		}

		public override void ReadFromXml ( XmlReader reader, IdentifiableHeader header )
		{
			// The base content is read first because the member elements follow it in the stream.
			base.ReadFromXml ( reader, header );

			// Clearing first stops a repeated read into the same object from piling up old
			// entries, and a missing element leaves the list empty.
			ReceiverIrefs.Clear ( );
			if ( reader.IsStartElement ( "RECEIVER-IREFS", reader.NamespaceURI ) )
			{
				// An empty element, with or without attributes, has no child entries and no end tag
				// to read past, so it is skipped as a whole.
				if ( reader.IsEmptyElement )
				{
					reader.SkipOutToNext ( );
				}
				else
				{
					// Read steps into the first child and MoveToContent skips whitespace, so the
					// loop starts on an element or, for a list with no children, on the end tag.
					reader.Read ( );
					reader.MoveToContent ( );
					while ( reader.NodeType != XmlNodeType.EndElement )
					{
						ARObject newReceiverIrefs = ( ARObject ) ReceiverIrefs.AddNew ( );
						newReceiverIrefs.ReadFromXml ( reader );
						// After each entry has read itself, this advances to the next sibling or
						// to the closing RECEIVER-IREFS tag that ends the loop.
						reader.SkipOutToNext ( );
					}
					// Moves past the closing RECEIVER-IREFS tag so the next IsStartElement check
					// sees SENDER-IREF.
					reader.SkipOutToNext ( );
				}
			}

			if ( reader.IsStartElement ( "SENDER-IREF", reader.NamespaceURI ) )
			{
				// An existing sender object is reused and filled in place; SetNew makes a new one
				// only when none is set.
				ARObject newSenderIref = ( ARObject ) SenderIref.Value;
				if ( newSenderIref == null )
				{
					newSenderIref = ( ARObject ) SenderIref.SetNew ( );
				}
				newSenderIref.ReadFromXml ( reader );
				reader.SkipOutToNext ( );
			}
			else if ( SenderIref.Value != null )
			{
				SenderIref.Clear ( );
			}

			// Reset to null first, so input without SHORT-LABEL clears an earlier label.
			ShortLabel.Set ( null );
			if ( reader.IsStartElement ( "SHORT-LABEL", reader.NamespaceURI ) )
			{
				// A bare <SHORT-LABEL/> with no attributes is skipped and the label stays null,
				// while <SHORT-LABEL>Ab</SHORT-LABEL> sets "Ab".
				if ( !reader.IsEmptyElement || reader.HasAttributes )
				{
					ShortLabel.Set ( reader.ReadElementContentAsString ( ) );
				}
				else
				{
					reader.SkipOutToNext ( );
				}
			}

			if ( reader.IsStartElement ( "VARIATION-POINT", reader.NamespaceURI ) )
			{
				// Same reuse-or-create pattern as the sender reference, with the value cleared
				// when the element is absent.
				ARObject newVariationPoint = ( ARObject ) VariationPoint.Value;
				if ( newVariationPoint == null )
				{
					newVariationPoint = ( ARObject ) VariationPoint.SetNew ( );
				}
				newVariationPoint.ReadFromXml ( reader );
				reader.SkipOutToNext ( );
			}
			else if ( VariationPoint.Value != null )
			{
				VariationPoint.Clear ( );
			}
		}

		public override void WriteToXml ( XmlWriter writer )
		{
			// Base content is written first to keep the order that ReadFromXml expects.
			base.WriteToXml ( writer );

			// receiverIrefs
			if ( ReceiverIrefs.Count > 0 )
			{
				// The wrapper is written only for a non-empty list; on reading, its absence gives
				// an empty list through the Clear call.
				writer.WriteStartElement ( "RECEIVER-IREFS" );
				foreach ( VariableDataPrototypeInSystemInstanceRef receiverIrefs in ReceiverIrefs )
				{
					// Each entry gets its own RECEIVER-IREF element, which the read loop treats as
					// one child per AddNew.
					writer.WriteStartElement ( "RECEIVER-IREF" );
					receiverIrefs.WriteToXml ( writer );
					writer.WriteEndElement ( );
				}
				writer.WriteEndElement ( );
			}

			// senderIref
			if ( senderIref != null )
			{
				// Uses the field directly, so writing never goes through the descriptor.
				writer.WriteStartElement ( "SENDER-IREF" );
				senderIref.WriteToXml ( writer );
				writer.WriteEndElement ( );
			}

			// shortLabel
			if ( !string.IsNullOrEmpty ( shortLabel ) )
			{
				// An empty label is not written, so "" comes back as null after a round trip.
				writer.WriteElementString ( "SHORT-LABEL", shortLabel );
			}

			// variationPoint
			if ( variationPoint != null )
			{
				// Written last, matching the final step of ReadFromXml.
				writer.WriteStartElement ( "VARIATION-POINT" );
				( ( ARObject ) variationPoint ).WriteToXml ( writer );
				writer.WriteEndElement ( );
			}
		}

		#endregion
	}
}
